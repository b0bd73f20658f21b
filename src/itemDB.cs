using UnityEngine;

/// <summary>
/// The item catalogue, indexed by item id: guns 1 to 30, armour 36 to 46, helmets 49 to 59,
/// equipment 75 to 79, power-ups 85 to 91. The armour and helmet stats are indexed by id - 35.
/// _itemDB_init fills it.
/// </summary>
public class itemDB
{
	// Every id.
	public static string[] name = new string[92];
	public static Vector2[] spriteSize = new Vector2[92];
	public static int[] goldprice = new int[92];
	public static int[] lux = new int[92];
	public static int[] na = new int[92];

	// Store items; BuyItem reads these for ids below 75.
	public static int[] cashprice = new int[75];
	public static int[] bin = new int[75];
	public static int[] aws = new int[75];
	public static int[] lvl_unlock = new int[75];

	// Guns.
	public static int[] clipsize = new int[31];
	public static int[] ammo_cost = new int[31];
	public static int[] damage = new int[31];
	public static float[] firerate = new float[31];
	public static int[] range = new int[31];
	public static float[] accuracy = new float[31];
	public static float[] reloadspeed = new float[31];

	// Armour 1 to 11 and helmets 14 to 24. maxhitpoints is float so the condition bars divide
	// as fractions.
	public static float[] maxhitpoints = new float[25];
	public static int[] reloadboost = new int[25];
	public static int[] damagereduce = new int[25];
	public static int[] accuracyboost = new int[25];
}
