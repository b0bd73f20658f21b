/// <summary>
/// A soldier's temperament, drawn by Brain and Brain_Sniper as Random.Range(0,3).
/// </summary>
public enum type
{
	Aggressive,
	Normal,
	Caustious
}
