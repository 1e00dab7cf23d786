using System;
using System.IO;
using StartApp;
using UnityEngine;
using Xunit;

// The stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// Each menu button type with the level its tap loads; the last test also lays them out side by
	/// side.
	/// </summary>
	public static TheoryData<Type, string> LevelButtons = new TheoryData<Type, string> {
		{ typeof (ClassicLevel3Button), "Classic3" },
		{ typeof (LevelButtonClassic4), "Classic4" },
		{ typeof (ClassicLevel5Button), "Classic5" },
		{ typeof (LevelButtonClassic6), "Classic6" },
		{ typeof (LevelButtonClassic7), "Classic7" },
		{ typeof (LevelButtonClassic8), "Classic8" },
		{ typeof (ClassicLevel9Button), "Classic9" },
	};

	// Each test starts from an unloaded scene, with no axis and no ad ready.
	public GameTests ()
	{
		// Loading clears the previous test's objects, coroutines and started behaviours.
		Application.LoadLevel ("Test");
		Host.Axes.Clear ();
		// This may show a leftover ad and raise AdsShown, so tests read the count afterwards
		// instead of expecting zero.
		StartAppWrapper.showAd ();
	}

	private static Touch Tap (float x, TouchPhase phase)
	{
		return new Touch { position = new Vector2 (x, 50), phase = phase };
	}

	// A 100 pixel square button whose left edge is at x.
	private static GUITexture Button (float x)
	{
		GUITexture texture = new GameObject ().AddComponent<GUITexture> ();
		texture.pixelInset = new Rect (x, 0, 100, 100);
		return texture;
	}

	private static GUIText LevelButton (Type type, float x)
	{
		Component button = Button (x).gameObject.AddComponent (type);
		GUIText hint = new GameObject ().AddComponent<GUIText> ();
		type.GetField ("ClickSound").SetValue (button, new AudioClip { name = type.Name });
		(type.GetField ("HintText") ?? type.GetField ("StatusText")).SetValue (button, hint);
		return hint;
	}

	private static Transform Plane ()
	{
		GameObject plane = new GameObject ();
		PlayerController player = plane.AddComponent<PlayerController> ();
		FlightSystem flight = plane.AddComponent<FlightSystem> ();
		flight.WeaponControl = plane.AddComponent<WeaponController> ();
		flight.WeaponControl.Missile = new GameObject ("Missile");
		// sol 0-100, sag 100-200, ates 200-300, yuxari 300-400; the tests' x values 50, 150 and
		// 250 hit the first three.
		player.sol = Button (0);
		player.sag = Button (100);
		player.ates = Button (200);
		player.yuxari = Button (300);
		// Off the origin, so the missile's position check means something.
		plane.transform.position = new Vector3 (1, 2, 3);
		return plane.transform;
	}

	[Theory, MemberData (nameof (LevelButtons))]
	public void LevelButtonTapPlaysClickShowsHintAndLoadsItsLevel (Type type, string level)
	{
		GUIText hint = LevelButton (type, 0);
		StringWriter speaker = new StringWriter ();
		Console.SetOut (speaker);
		Host.Frame (0.5f);
		Assert.False (hint.enabled);
		// The first touch misses (150 lies past 0-100) and the second hits, so any touch of the
		// frame counts.
		Host.Frame (0.5f, Tap (150, TouchPhase.Began), Tap (50, TouchPhase.Began));
		Assert.Equal (level, Application.loadedLevelName);
		Assert.True (hint.enabled);
		Assert.Contains ("sound: " + type.Name, speaker.ToString ());
	}

	[Theory]
	[InlineData (typeof (Level1Progress), 1)]
	[InlineData (typeof (LevelUnlocker2), 2)]
	[InlineData (typeof (LevelUnlocker3), 3)]
	[InlineData (typeof (LevelUnlocker4), 4)]
	[InlineData (typeof (LevelUnlocker5), 5)]
	[InlineData (typeof (LevelUnlocker6), 6)]
	[InlineData (typeof (LevelUnlocker7), 7)]
	[InlineData (typeof (LevelUnlocker8), 8)]
	[InlineData (typeof (LevelUnlocker9), 9)]
	[InlineData (typeof (Level10Progress), 10)]
	[InlineData (typeof (Level11Progress), 11)]
	[InlineData (typeof (Level12Progress), 12)]
	[InlineData (typeof (LevelUnlocker13), 13)]
	[InlineData (typeof (LevelUnlocker14), 14)]
	[InlineData (typeof (LevelUnlocker15), 15)]
	public void LevelStartSavesItsProgress (Type type, int level)
	{
		// Reset first, so a value from an earlier test cannot pass this one.
		PlayerPrefs.SetInt ("SavedLevel" + level, 0);
		new GameObject ().AddComponent (type);
		Host.Frame (0.5f);
		Assert.Equal (level, PlayerPrefs.GetInt ("SavedLevel" + level));
	}

	[Fact]
	public void AxisSteersHeldButtonsTurnAndMovingFingerFires ()
	{
		Transform plane = Plane ();
		Host.Axes ["Mouse X"] = 1;
		Host.Axes ["Mouse Y"] = 1;
		Host.Frame (0.5f);
		// 60 degrees a second times 0.5 s is 30; FlightSystem negates axis.x for roll, so full
		// input on both axes gives x 30 and z -30.
		Assert.Equal (30, plane.eulerAngles.x);
		Assert.Equal (-30, plane.eulerAngles.z);
		Host.Axes.Clear ();
		Host.Frame (0.5f, Tap (50, TouchPhase.Stationary));
		// Only the held left button acts now, yawing -30 in half a second.
		Assert.Equal (-30, plane.eulerAngles.y);
		Host.Frame (0.25f, Tap (150, TouchPhase.Stationary));
		// A quarter second on the right adds 15: -30 + 15 = -15.
		Assert.Equal (-15, plane.eulerAngles.y);
		Host.Frame (0.5f, Tap (250, TouchPhase.Moved));
		// A moving finger on ates launches exactly one copy.
		GameObject missile = Assert.Single (Host.Objects, o => o.name == "Missile(Clone)");
		Assert.Equal (plane.position, missile.transform.position);
	}

	[Fact]
	public void ButtonsActOnlyInTheirPhaseAndWithNoTouchOnlyTheAxisSteers ()
	{
		Transform plane = Plane ();
		Host.Frame (0.5f, Tap (50, TouchPhase.Moved));
		Host.Frame (0.5f, Tap (250, TouchPhase.Stationary));
		// Of these three frames only the held left button turns: moving on it or holding on ates
		// does nothing, hence yaw -30 and no missile.
		Host.Frame (0.5f, Tap (50, TouchPhase.Stationary));
		Host.Axes ["Mouse Y"] = 1;
		// With no touch, Mouse Y alone gives pitch 30 in half a second.
		Host.Frame (0.5f);
		Assert.Equal (-30, plane.eulerAngles.y);
		Assert.Equal (30, plane.eulerAngles.x);
		Assert.DoesNotContain (Host.Objects, o => o.name == "Missile(Clone)");
	}

	[Fact]
	public void OnlyTheFourthKillShowsSikAndReturnsToTheMenuFourSecondsLater ()
	{
		GameManager manager = new GameObject ().AddComponent<GameManager> ();
		manager.sik = new GameObject ();
		manager.sik.SetActive (false);
		Host.Frame (0.5f);
		manager.AddScore (10);
		manager.AddScore (20);
		manager.AddScore (30);
		// Three kills, 60 points, then eight seconds: neither sik nor a level load follows.
		Host.Frame (8);
		Assert.False (manager.sik.activeSelf);
		Assert.Equal ("Test", Application.loadedLevelName);
		// The fourth kill brings the score to 100 and shows sik at once.
		manager.AddScore (40);
		Assert.Equal (100, manager.Score);
		Assert.Equal (4, manager.Killed);
		Assert.True (manager.sik.activeSelf);
		// 3.5 seconds later the level is unchanged; the load comes at four.
		Host.Frame (3.5f);
		Assert.Equal ("Test", Application.loadedLevelName);
		Host.Frame (0.5f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void GameOverSwitchesGameUIToItsGameOverDisplay ()
	{
		GameManager manager = new GameObject ().AddComponent<GameManager> ();
		GameUI ui = new GameObject ().AddComponent<GameUI> ();
		ui.GameOverText = new GameObject ().AddComponent<GUIText> ();
		Host.Frame (0.5f);
		Assert.False (ui.GameOverText.enabled);
		manager.GameOver ();
		// GameUI applies the new mode at its next Update.
		Host.Frame (0.5f);
		Assert.Equal ((int)GameUI.UIMode.GameOverDisplay, ui.Mode);
		Assert.True (ui.GameOverText.enabled);
	}

	[Fact]
	public void GameOverWithNoGameUIDoesNothing ()
	{
		// Passes unless GameOver throws.
		new GameObject ().AddComponent<GameManager> ().GameOver ();
	}

	[Fact]
	public void RestartTapReloadsTheLevel ()
	{
		// Puts a known level in place to be reloaded.
		Application.LoadLevel ("Classic3");
		restart button = new GameObject ().AddComponent<restart> ();
		button.ser = Button (0);
		Host.Frame (0.5f, Tap (50, TouchPhase.Began));
		Assert.Equal ("Classic3", Application.loadedLevelName);
		// Reloading cleared the scene, so the button's own object is gone.
		Assert.DoesNotContain (button.gameObject, Host.Objects);
	}

	[Fact]
	public void MenuButtonTapShowsAdLoadsTheNextAndLoadsTheMenu ()
	{
		restartc button = new GameObject ().AddComponent<restartc> ();
		button.res = Button (0);
		Host.Frame (0.5f);
		int shown = StartAppWrapper.AdsShown;
		Host.Frame (0.5f, Tap (50, TouchPhase.Began));
		// The tap shows one ad; the later showAd shows another, so the tap also readied one.
		Assert.Equal (shown + 1, StartAppWrapper.AdsShown);
		Assert.Equal ("MainMenuJS", Application.loadedLevelName);
		StartAppWrapper.showAd ();
		Assert.Equal (shown + 2, StartAppWrapper.AdsShown);
	}

	[Fact]
	public void SceneStartShowsAnAdAndLoadsTheNext ()
	{
		new GameObject ().AddComponent<rekl> ();
		int shown = StartAppWrapper.AdsShown;
		Host.Frame (0.5f);
		// Start shows an ad and readies another, as the second showAd proves.
		Assert.Equal (shown + 1, StartAppWrapper.AdsShown);
		StartAppWrapper.showAd ();
		Assert.Equal (shown + 2, StartAppWrapper.AdsShown);
	}

	[Fact]
	public void TapsOffAButtonOrPastTheirFirstFrameLoadNothing ()
	{
		int left = 0;
		foreach (object[] row in LevelButtons) {
			LevelButton ((Type)row [0], left);
			left += 100;
		}
		new GameObject ().AddComponent<restart> ().ser = Button (700);
		new GameObject ().AddComponent<restartc> ().res = Button (800);
		// x 950 lies past every button, which all end by 900.
		Host.Frame (0.5f, Tap (950, TouchPhase.Began));
		for (int x = 50; x < 900; x += 100) {
			// Moved and Stationary touches at each button's middle.
			Host.Frame (0.5f, Tap (x, TouchPhase.Moved));
			Host.Frame (0.5f, Tap (x, TouchPhase.Stationary));
		}
		Assert.Equal ("Test", Application.loadedLevelName);
		// Seven level buttons with their hints (14), plus restart and restartc each with its
		// Button (4), make 18: nothing was added and no level reloaded.
		Assert.Equal (18, Host.Objects.Count);
	}
}
