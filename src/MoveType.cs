/// <summary>
/// Distinguishes two ways of specifying a movement: by time or by speed.
/// </summary>
public enum MoveType
{
	Time,
	Speed,
}
