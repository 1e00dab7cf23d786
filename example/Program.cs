// The start: no engine runs here, so this plays the engine's part with the stand-ins in stubs/.
// It builds each scene in code when its level loads, as the engine would from a scene file, plays
// each job of the game once and prints a line of what came back after each step.
using System;
using System.Linq;
using StartApp;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
	// The buttons lie along the bottom of the screen, 100 pixels wide; a tap lands in a button's middle.
	private const float Left = 50, Right = 150, Fire = 350, Restart = 450, Menu = 550;

	public static void Main ()
	{
		// Set first: Host.Load calls LevelLoaded to fill each scene, which is otherwise empty.
		Host.LevelLoaded = Build;
		Application.LoadLevel ("MainMenu");
		Step ("menu", 0.5f);
		// The level 3 button spans x 0 to 100, so x 50 hits it and Classic3 loads.
		Step ("tap on the level 3 button", 0.5f, Tap (50, TouchPhase.Began));
		// Objects built by that load missed the last frame's list of behaviours, so they start
		// now.
		Step ("level starts", 0.5f);
		// At 60 degrees a second, a half-second frame turns 30 degrees on an axis at full input
		// and 15 at 0.5.
		Host.Axes ["Mouse X"] = 0.5f;
		Host.Axes ["Mouse Y"] = 1;
		Step ("steering axis", 0.5f);
		// Axes stay set until changed; clearing them stops later frames from steering.
		Host.Axes.Clear ();
		// Held half a second on the left button the yaw reaches -30; a quarter second on the right
		// brings it to -15.
		Step ("finger held on the left button", 0.5f, Tap (Left, TouchPhase.Stationary));
		Step ("finger held on the right button", 0.25f, Tap (Right, TouchPhase.Stationary));
		// Adds one Missile(Clone) at the plane's position.
		Step ("finger moving on the fire button", 0.5f, Tap (Fire, TouchPhase.Moved));
		// GameUI shows its text only at its next Update, which the following step runs.
		Find<GameManager> ().GameOver ();
		Step ("game over", 0.5f);
		Step ("tap on the restart button", 0.5f, Tap (Restart, TouchPhase.Began));
		Step ("level starts", 0.5f);
		// The fourth kill shows sik and, four seconds later, loads the menu, so the last
		// second-long step reports no plane.
		for (int kill = 0; kill < 4; kill++)
			Find<GameManager> ().AddScore (100);
		Report ("four kills");
		for (int second = 0; second < 4; second++)
			Step ("a second of frames", 1);
		Step ("menu", 0.5f);
		Step ("tap on the level 5 button", 0.5f, Tap (250, TouchPhase.Began));
		Step ("level starts", 0.5f);
		// Shows an ad and loads MainMenuJS.
		Step ("tap on the menu button", 0.5f, Tap (Menu, TouchPhase.Began));
	}

	private static void Build (string level)
	{
		// StartsWith makes MainMenuJS build the same menu as MainMenu.
		if (level.StartsWith ("MainMenu")) {
			LevelButton<ClassicLevel3Button> (3);
			LevelButton<LevelButtonClassic4> (4);
			LevelButton<ClassicLevel5Button> (5);
			LevelButton<LevelButtonClassic6> (6);
			LevelButton<LevelButtonClassic7> (7);
			LevelButton<LevelButtonClassic8> (8);
			LevelButton<ClassicLevel9Button> (9);
			return;
		}
		// "Classic3" gives "3" and so LevelUnlocker3; levels with a LevelNProgress class are found
		// by the fallback.
		string number = level.Substring ("Classic".Length);
		Type progress = typeof (GameManager).Assembly.GetType ("LevelUnlocker" + number) ?? typeof (GameManager).Assembly.GetType ("Level" + number + "Progress");
		new GameObject ("Progress").AddComponent (progress);
		GameObject plane = new GameObject ("Plane");
		PlayerController player = plane.AddComponent<PlayerController> ();
		FlightSystem flight = plane.AddComponent<FlightSystem> ();
		flight.WeaponControl = plane.AddComponent<WeaponController> ();
		// Template only; each launch adds a copy named Missile(Clone), which Report counts.
		flight.WeaponControl.Missile = new GameObject ("Missile");
		// Left to right: sol 0-100, sag 100-200, yuxari 200-300, ates 300-400.
		player.sol = Texture (Left);
		player.sag = Texture (Right);
		player.yuxari = Texture (250);
		player.ates = Texture (Fire);
		GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.sik = new GameObject ("sik");
		manager.sik.SetActive (false);
		GameUI ui = new GameObject ("GameUI").AddComponent<GameUI> ();
		ui.GameOverText = new GameObject ("GameOverText").AddComponent<GUIText> ();
		ui.GameOverText.enabled = false;
		new GameObject ("restart").AddComponent<restart> ().ser = Texture (Restart);
		new GameObject ("restartc").AddComponent<restartc> ().res = Texture (Menu);
		new GameObject ("rekl").AddComponent<rekl> ();
	}

	// Level N's button, its click and its hint, as the menu scene's inspector sets them.
	private static void LevelButton<T> (int level) where T : Component
	{
		// Level 3's middle is at 50, level 9's at 650.
		T button = Texture (100 * (level - 3) + 50).gameObject.AddComponent<T> ();
		// Reflection sets ClickSound and whichever of HintText or StatusText the class has; the
		// clip's name makes the sound line read "sound: click N".
		typeof (T).GetField ("ClickSound").SetValue (button, new AudioClip { name = "click " + level });
		(typeof (T).GetField ("HintText") ?? typeof (T).GetField ("StatusText")).SetValue (button, new GameObject ().AddComponent<GUIText> ());
	}

	private static GUITexture Texture (float middle)
	{
		GUITexture texture = new GameObject ().AddComponent<GUITexture> ();
		// Contains is half-open, so middle 350 takes x 300 but leaves 400 to the next button.
		texture.pixelInset = new Rect (middle - 50, 0, 100, 100);
		return texture;
	}

	private static Touch Tap (float x, TouchPhase phase)
	{
		return new Touch { position = new Vector2 (x, 50), phase = phase };
	}

	private static T Find<T> () where T : Object
	{
		return (T)Object.FindObjectOfType (typeof (T));
	}

	private static void Step (string what, float seconds, params Touch[] touches)
	{
		Host.Frame (seconds, touches);
		Report (what);
	}

	private static void Report (string what)
	{
		string level = Application.loadedLevelName;
		string line = what + ": level " + level + ", ads shown " + StartAppWrapper.AdsShown;
		PlayerController player = Find<PlayerController> ();
		// Menu scenes have no PlayerController, so there the line stops at the ad count.
		if (player) {
			Vector3 angles = player.transform.eulerAngles;
			// "Classic5" reads SavedLevel5, set when the level starts.
			string saved = "SavedLevel" + level.Substring ("Classic".Length);
			GameManager manager = Find<GameManager> ();
			line += ", " + saved + " " + PlayerPrefs.GetInt (saved)
				+ ", plane pitch " + angles.x + " yaw " + angles.y + " roll " + angles.z
				+ ", missiles " + Host.Objects.Count (o => o.name == "Missile(Clone)")
				+ ", score " + manager.Score + ", sik shown " + manager.sik.activeSelf
				+ ", game-over text shown " + Find<GameUI> ().GameOverText.enabled;
		}
		Console.WriteLine (line);
	}
}
