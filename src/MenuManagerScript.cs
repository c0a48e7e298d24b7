/*
 * Hooks up the menu buttons. Play shows the loading text, hides both buttons and loads scene 1.
 * Exit shows an ad, then quits.
 */
using UnityEngine;
using UnityEngine.UI;


public class MenuManagerScript : MonoBehaviour {


	public Button playButton;
	public Button exitButton;
	public Text loadingText;

	// Use this for initialization
	void Start () {
		playButton.onClick.AddListener(() => {StartGame();});
		exitButton.onClick.AddListener(() => {ExitGame();});
	}

	public void StartGame() {
		loadingText.enabled = true;
		playButton.gameObject.SetActive(false);
		exitButton.gameObject.SetActive(false);
		Application.LoadLevel(1);
	}
	
	public void ExitGame() {
		Appodeal.show(1);
		Application.Quit();
	}
}
