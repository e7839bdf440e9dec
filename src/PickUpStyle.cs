/// <summary>
/// Serializable two-value enum; Replace is zero and the default, Add one.
/// </summary>
[System.Serializable]
public enum PickUpStyle
{
	Replace,
	Add,
}
