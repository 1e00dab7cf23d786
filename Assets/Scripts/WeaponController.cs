/*
 * Creates a copy of Missile placed where this object stands.
 */
using UnityEngine;

public class WeaponController : MonoBehaviour
{
	public GameObject Missile;

	public void LaunchWeapon ()
	{
		GameObject missile = Instantiate (Missile);
		missile.transform.position = transform.position;
	}
}
