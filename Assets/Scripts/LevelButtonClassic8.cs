/*
 * Shows its GUI texture while the static ShowGUI flag is true; a touch that begins over the
 * texture plays ClickSound, shows StatusText and loads the Classic8 scene.
 */
using System;
using UnityEngine;
[Serializable]
public class LevelButtonClassic8 : MonoBehaviour
{
	[NonSerialized]
public static  bool ShowGUI;
public AudioClip ClickSound;
public GUIText StatusText;
public virtual void Start() {
StatusText.enabled = false;
// ShowGUI is static, so any instance starting sets it for all.
ShowGUI = true;
}
public virtual void Update() {
if(ShowGUI == true)
{
guiTexture.enabled = true;
}
else
{
guiTexture.enabled = false;
}
if(ShowGUI == true && Input.touchCount > 0)
{
for(int i= 0;i < Input.touchCount;i++)

{
var touch= Input.GetTouch(i);
if(touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
{
guiTexture.enabled = true;
StatusText.enabled= true;
AudioSource.PlayClipAtPoint(ClickSound,transform.position);
Application.LoadLevel("Classic8");
}
}
}
}
public virtual void Main() {
}
}
