/// <summary>
/// A sniper's AI state, rolled by Brain_Sniper in the same way as aiStates.
/// </summary>
public enum aiStates_Sniper
{
	Blitzing,
	Attacking,
	Cover,
	Suppressing,
	Dead
}
