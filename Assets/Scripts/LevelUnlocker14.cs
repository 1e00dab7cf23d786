/*
 * On start, stores 14 under the PlayerPrefs key SavedLevel14, then waits two seconds before the
 * coroutine ends.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class LevelUnlocker14 : MonoBehaviour
{
public virtual IEnumerator Start() {
PlayerPrefs.SetInt("SavedLevel14",(int)(14));
yield return new UnityEngine.WaitForSeconds((float)(2));
}
public virtual void Update() {
}
public virtual void Main() {
}
}
