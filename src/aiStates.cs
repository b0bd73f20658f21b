/// <summary>
/// A soldier's AI state. Brain rolls the first three with Random.Range: (0,2) for the aggressive
/// type, (0,3) for the normal and (1,3) for the cautious one, so the cautious type never blitzes;
/// the cover roll maps 0, 1 and 2 to hold, leave and suppress.
/// </summary>
public enum aiStates
{
	Blitzing,
	Attacking,
	Cover,
	Suppressing,
	Dead
}
