/// <summary>
/// Names seven touch-control states, from awaiting fingers to moving, zooming or rotating.
/// </summary>
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers,
}
