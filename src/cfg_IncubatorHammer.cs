/*
 * One hammer row: description text, a name id and an integer Damage.
 */
using UnityEngine;
public class cfg_IncubatorHammer
{
	public readonly int id;
    public readonly string Des;
	public readonly int NameLbid;
	public readonly int Damage;
}
