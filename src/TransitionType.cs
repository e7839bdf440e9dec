/// <summary>
/// Serializable four-value enum; Left is zero and the default, Down three.
/// </summary>
[System.Serializable]
public enum TransitionType
{
	Left,
	Right,
	Up,
	Down,
}
