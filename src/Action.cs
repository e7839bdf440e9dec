/// <summary>
/// Serializable three-value enum; Stand is zero and so the default value.
/// </summary>
[System.Serializable]
public enum Action
{
	Stand,
	Crouch,
	Prone,
}
