/*
 * On start, stores 3 under the PlayerPrefs key SavedLevel3, then waits two seconds before the
 * coroutine ends.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class LevelUnlocker3 : MonoBehaviour
{
public virtual IEnumerator Start() {
PlayerPrefs.SetInt("SavedLevel3",(int)(3));
yield return new UnityEngine.WaitForSeconds((float)(2));
}
public virtual void Update() {
}
public virtual void Main() {
}
}
