using UnityEngine;
using System.Collections;

public class Level12Progress : MonoBehaviour {

	// Use this for initialization
	public virtual IEnumerator Start () {
		// The stored value is the level number, 12, under its own key.
		PlayerPrefs.SetInt("SavedLevel12",12);
		yield return new WaitForSeconds(2);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
