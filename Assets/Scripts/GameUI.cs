/*
 * Each frame, shows GameOverText only while Mode equals GameOverDisplay's number, hiding it
 * otherwise.
 */
using UnityEngine;

public class GameUI : MonoBehaviour
{
	public enum UIMode
	{
		Playing,
		GameOverDisplay
	}

	public int Mode = (int)UIMode.Playing;
	public GUIText GameOverText;

	private void Update ()
	{
		GameOverText.enabled = Mode == (int)UIMode.GameOverDisplay;
	}
}
