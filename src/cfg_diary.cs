/*
 * Small row linking an id to a Gid and a description id.
 */
using UnityEngine;


public class cfg_Diary
{
	public readonly int id;
	public readonly int Gid;
	public readonly int DesLbId;
}
