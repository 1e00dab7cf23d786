/*
 * On start, stores 13 under the PlayerPrefs key SavedLevel13, then waits two seconds before the
 * coroutine ends.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class LevelUnlocker13 : MonoBehaviour
{
public virtual IEnumerator Start() {
PlayerPrefs.SetInt("SavedLevel13",(int)(13));
yield return new UnityEngine.WaitForSeconds((float)(2));
}
public virtual void Update() {
}
public virtual void Main() {
}
}
