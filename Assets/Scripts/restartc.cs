using UnityEngine;

public class restartc : MonoBehaviour {
	public GUITexture res;
	// Use this for initialization
	void Start () {
		// Preloads so showAd on the first press has an ad ready.
		StartApp.StartAppWrapper.loadAd ();
	}

	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0 && res.HitTest (Input.GetTouch (0).position)) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
				Application.LoadLevel ("MainMenuJS");


			}
		}
	}
}
