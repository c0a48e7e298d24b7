/*
 * Initializes Appodeal with interstitial callbacks on start, then calls show on every GUI event.
 */
using UnityEngine;

public class AdvManagerScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Appodeal.initialize("YOUR_APPODEAL_APP_KEY");
		Appodeal.setInterstitialCallbacks(new AppodealInterstitialCallbacks());	
	}
		
	void OnGUI() {
		Appodeal.show(8);
	}
}
