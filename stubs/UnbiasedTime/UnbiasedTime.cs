// Stand-in for the Unbiased Time asset (a clock the player cannot move by changing the device's time): here the machine's clock.
using System;

public class UnbiasedTime
{
	static UnbiasedTime instance;

	public static UnbiasedTime Instance => instance ??= new UnbiasedTime();

	public DateTime Now() => DateTime.Now;
}
