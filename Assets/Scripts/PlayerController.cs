/*
 * Each frame, mouse movement steers the FlightSystem on the same object, then the first touch is
 * tested against on-screen GUITextures: holding still on sol or sag turns left or right, and
 * dragging on ates fires.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	private FlightSystem flight;
	public bool Active = true;
	public GUITexture ates;
	public GUITexture sol;
	public GUITexture sag;
	public GUITexture yuxari;

	// Use this for initialization
	void Start ()
	{	
		flight = GetComponent<FlightSystem> ();
	}

	// Update is called once per frame
	void Update ()
	{
		flight.AxisControl (new Vector2 (Input.GetAxis ("Mouse X"), Input.GetAxis ("Mouse Y")));
		// Only touch index 0 is read below, so a second finger is ignored.
		if (Input.touchCount == 0)
			return;
		if(sol.HitTest(Input.GetTouch(0).position)){
			if(Input.GetTouch(0).phase==TouchPhase.Stationary){
				flight.TurnControl(-1);
				
			}}
		if(sag.HitTest(Input.GetTouch(0).position)){
			if(Input.GetTouch(0).phase==TouchPhase.Stationary){
				flight.TurnControl(1);
				
			}}
		if(yuxari.HitTest(Input.GetTouch(0).position)){
			if(Input.GetTouch(0).phase==TouchPhase.Stationary){
				
			}}
		if(ates.HitTest(Input.GetTouch(0).position)){
			if(Input.GetTouch(0).phase==TouchPhase.Moved){
				flight.WeaponControl.LaunchWeapon();
			}}
	}
}
