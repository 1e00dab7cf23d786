/*
 * On start, stores 2 under the PlayerPrefs key SavedLevel2, then waits two seconds before the
 * coroutine ends.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class LevelUnlocker2 : MonoBehaviour
{
public virtual IEnumerator Start() {
PlayerPrefs.SetInt("SavedLevel2",(int)(2));
yield return new UnityEngine.WaitForSeconds((float)(2));
}
public virtual void Update() {
}
public virtual void Main() {
}
}
