using UnityEngine;
using System.Collections;

public class Level10Progress : MonoBehaviour {

	// Use this for initialization
	public virtual IEnumerator Start () {
		// The stored value is the level number, 10, under its own key.
		PlayerPrefs.SetInt("SavedLevel10",10);
		yield return new WaitForSeconds(2);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
