using UnityEngine;

public class rekl : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartApp.StartAppWrapper.loadAd ();
		StartApp.StartAppWrapper.showAd ();
		// Reloads after showing so a later showAd has an ad ready.
		StartApp.StartAppWrapper.loadAd ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
