/*
 * One reward row of five integer amounts plus an id, with no default values set.
 */
using UnityEngine;
public class cfg_FirstRecharge
{
	public readonly int id;
	public readonly int TicketCount;
	public readonly int VipTime;
	public readonly int SeedCount;
	public readonly int ManureCount;
	public readonly int EggCount;
}
