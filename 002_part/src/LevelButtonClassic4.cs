using System;
using UnityEngine;
[Serializable]
public class LevelButtonClassic4 : MonoBehaviour
{
	/// <summary>
	/// Static, so every LevelButtonClassic4 in the scene shares one flag, and any Start sets it
	/// back to true.
	/// </summary>
	[NonSerialized]
public static  bool ShowGUI;
public AudioClip ClickSound;
public GUIText StatusText;
public virtual void Start() {
((UnityEngine.Behaviour)StatusText).enabled = (bool)(false);
ShowGUI = true;
}
public virtual void Update() {
var enabledGUI= (bool)(true);
if(ShowGUI == enabledGUI)
{
((UnityEngine.Behaviour)guiTexture).enabled = (bool)(true);
}
else
{
((UnityEngine.Behaviour)guiTexture).enabled = (bool)(false);
}
if(ShowGUI == enabledGUI && Input.touchCount > 0)
{
for(int i= (int)(0);(i) < Input.touchCount;i++)

{
var hit= (Touch)(Input.GetTouch(i));
// Only a touch in its Began phase that lands on this texture counts, so a held or dragged finger
// never loads the level again.
if((hit.phase == TouchPhase.Began && guiTexture.HitTest(((Vector3)(hit.position)))))
{
((UnityEngine.Behaviour)guiTexture).enabled = (bool)(true);
// The status label stays hidden from Start until the button is pressed.
StatusText.enabled= (bool)(true);
AudioSource.PlayClipAtPoint(((AudioClip)(ClickSound)),((UnityEngine.Component)this).transform.position);
Application.LoadLevel("Classic4");
}
}
}
}
public virtual void Main() {
}
}
