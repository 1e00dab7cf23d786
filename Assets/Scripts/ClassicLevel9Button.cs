/*
 * Touch button for the scene "Classic9". Start turns on this class's static ShowGUI flag, and each
 * frame Update shows or hides the GUITexture to match it. A touch that begins on the texture plays
 * the click sound and loads the scene.
 */
using UnityEngine;

public class ClassicLevel9Button : MonoBehaviour {

	public AudioClip ClickSound;
	public GUIText HintText;
	public static bool ShowGUI = false;


	// Use this for initialization
	public virtual void Start () {
		// The hint stays hidden until the frame in which a touch hits the button. It is shown just
		// before the scene load is requested.
		HintText.enabled = false;
		ShowGUI = true;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (ShowGUI == true) {
			guiTexture.enabled = true;
		} else {
			guiTexture.enabled = false;
		}
		
		
		if ((ShowGUI == true) && (Input.touchCount > 0)) {
			for (int i= 0; i < Input.touchCount; i++) {
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began) {
					if (guiTexture.HitTest(touch.position) == true) {
						guiTexture.enabled = true;
						HintText.enabled = true;
						AudioSource.PlayClipAtPoint(ClickSound, transform.position);
						Application.LoadLevel("Classic9");
					}
				}
			}
		}
	}
}
