/// <summary>
/// Serializable four-value enum; None is zero and the default, PermaLocked three.
/// </summary>
[System.Serializable]
public enum FPSMovementTransferOnJump
{
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked,
}
