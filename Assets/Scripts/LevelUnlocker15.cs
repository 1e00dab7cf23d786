/*
 * On start, stores 15 under the PlayerPrefs key SavedLevel15, then waits two seconds before the
 * coroutine ends.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class LevelUnlocker15 : MonoBehaviour
{
public virtual IEnumerator Start() {
PlayerPrefs.SetInt("SavedLevel15",(int)(15));
yield return new UnityEngine.WaitForSeconds((float)(2));
}
public virtual void Update() {
}
public virtual void Main() {
}
}
