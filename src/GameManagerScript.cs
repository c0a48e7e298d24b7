/*
 * Loads the scene at build index 0 when LoadMenu is called.
 */
using UnityEngine;

public class GameManagerScript : MonoBehaviour {
	
	public void LoadMenu() {
		Application.LoadLevel(0);
	}
}
