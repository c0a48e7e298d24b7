/*
 * Lets the player get in and out of the car this component sits on. Start caches the camera,
 * player and the car's control and audio behaviours and switches those behaviours off. Enter and
 * exit flip them together with the camera target, player visibility and parenting.
 */
using UnityEngine;
using UnityStandardAssets.Cameras;

public class EnterExit : MonoBehaviour {
	AutoCam autoCam;
	MonoBehaviour carController;
	MonoBehaviour carAudio;
	GameObject player;
	float sqrDistanceToPlayer;
	bool inCar;
	
	void Start () {
		autoCam = (AutoCam) GameObject.Find("Camera").GetComponent("AutoCam");
		player = GameObject.Find("Player");
		carController = (MonoBehaviour) this.gameObject.GetComponent("CarUserControl");
		carAudio = (MonoBehaviour) this.gameObject.GetComponent("CarAudio");
		carController.enabled = false;
		carAudio.enabled = false;
	}
	
	void LateUpdate () {
		if(!inCar) {
			sqrDistanceToPlayer = (this.transform.position - player.transform.position).sqrMagnitude;
		}
	}
	
	void doEnter() {
		Appodeal.show(1);
		inCar = true;
		autoCam.SetTarget(this.transform); 
		player.SetActive(false);
		carController.enabled = true;
		carAudio.enabled = true;
		// Parenting makes the hidden player follow the car, so on exit they reappear where the car
		// stopped.
		player.transform.parent = transform;
	}
	
	void doExit() {
		Appodeal.show(1);
		inCar = false;
		autoCam.SetTarget(player.transform); 
		player.SetActive(true);
		carController.enabled = false;
		carAudio.enabled = false;
		player.transform.parent = null;
	}
	
	void OnGUI() {
		// sqrDistanceToPlayer is frozen while driving, so after exit the enter button uses the last
		// value until LateUpdate refreshes it.
		if(!inCar && sqrDistanceToPlayer < 8) {
			// The squared threshold of 8 means the button shows within about 2.83 units.
			if(GUI.Button (new Rect(Screen.width / 2 - 50, Screen.height / 2 - 30, 150, 70),"Сесть в машину")) {
				doEnter();
			}
		} else if(inCar) {
			if(GUI.Button (new Rect(Screen.width - 180, Screen.height - 100, 150, 70),"Выйти из машины")) {
				doExit();
			}
		} 
	}
	
}
