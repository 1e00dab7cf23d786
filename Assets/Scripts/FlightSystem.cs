using UnityEngine;

public class FlightSystem : MonoBehaviour
{
	public WeaponController WeaponControl;
	// Degrees a second at full input.
	public float RotationSpeed = 60;

	private Vector2 axis;
	private float turn;

	public void AxisControl (Vector2 input)
	{
		axis = input;
	}

	public void TurnControl (float input)
	{
		turn = input;
	}

	private void Update ()
	{
		float step = RotationSpeed * Time.deltaTime;
		transform.Rotate (axis.y * step, turn * step, -axis.x * step);
		// A turn lasts only the frame it was given in.
		turn = 0;
	}
}
