using UnityEngine;

public class restart : MonoBehaviour {


	public GUITexture ser;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0 && ser.HitTest (Input.GetTouch (0).position)) {
			// Began only, so a held finger restarts once rather than every frame.
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				Application.LoadLevel (Application.loadedLevelName);
			}
		}
	}
}
