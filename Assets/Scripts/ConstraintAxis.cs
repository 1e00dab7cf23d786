/*
 * Declares the three axes X, Y and Z as a serializable enum.
 */
using System;
[Serializable]
public enum ConstraintAxis
{
	X,
	Y,
	Z,
}
