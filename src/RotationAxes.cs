/// <summary>
/// Serializable three-value enum; MouseXAndY is zero and so the default value.
/// </summary>
[System.Serializable]
public enum RotationAxes
{
	MouseXAndY,
	MouseX,
	MouseY,
}
