using UnityEngine;
using System.Collections;

public class Level11Progress : MonoBehaviour {

	// Use this for initialization
	public virtual IEnumerator Start () {
		// The stored value is the level number, 11, under its own key.
		PlayerPrefs.SetInt("SavedLevel11",11);
		yield return new WaitForSeconds(2);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
