/// <summary>
/// Enumerates the three coordinate axes, X, Y and Z, as distinct choices.
/// </summary>
public enum ConstraintAxis
{
	X,
	Y,
	Z,
}
