/*
 * Tracks score and kills; the fourth kill activates the sik object and starts a coroutine that
 * loads the MainMenu scene four seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public GameObject sik;


	public int Score;
	public int Killed;
	private void Start ()
	{
		Score = 0;
		Killed = 0;
	}

	private void Update ()
	{
	}

	public void AddScore (int score)
	{
		Score += score;
		Killed++;
		// Uses ==, so only the fourth kill triggers this, and later kills do not start it again.
		if (Killed == 4) {
			sik.SetActive (true);
			StartCoroutine (ReturnToMenu ());
		}

	}

	private void OnGUI ()
	{

	}

	public void GameOver ()
	{
		GameUI gameUI = (GameUI)FindObjectOfType (typeof(GameUI));
		if (gameUI) {
			gameUI.Mode = (int)GameUI.UIMode.GameOverDisplay;
		}
	}
	private IEnumerator ReturnToMenu(){
		yield return new WaitForSeconds (4.0f);
		Application.LoadLevel ("MainMenu");
	}
}
