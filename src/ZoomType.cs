/// <summary>
/// Serializable two-value enum; Grow is zero and the default, Shrink one.
/// </summary>
[System.Serializable]
public enum ZoomType
{
	Grow,
	Shrink,
}
