/*
 * On start, fetches Unity's current Android activity and gets the Java plugin's instance. It gives
 * that instance the activity as context, then has it initialize on the Android UI thread.
 */
using UnityEngine;

public class Metrica : MonoBehaviour {

	private AndroidJavaObject metrica;
	private AndroidJavaObject activityContext;
	
	// Use this for initialization
	void Start () {
		if(metrica == null) {
			
			// Подключить текущую активность
			using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
				activityContext = jc.GetStatic<AndroidJavaObject>("currentActivity");
			}
			
			// Подключить класс плагина и инициализировать YandexMetrica
			using(AndroidJavaClass ajc = new AndroidJavaClass("com.gangtheftauto.Metrica")) {
				if(ajc != null) {
					metrica = ajc.CallStatic<AndroidJavaObject>("instance");
					metrica.Call("setContext", activityContext);
					// setContext runs first, and init is then queued on the UI thread, so the
					// context is already set when init runs.
					activityContext.Call("runOnUiThread", new AndroidJavaRunnable(() => {
            			metrica.Call("init");
        			}));
				}
			}
		}

	}
	
	void InitMetrica() {
		metrica.Call("init");
	}
}
