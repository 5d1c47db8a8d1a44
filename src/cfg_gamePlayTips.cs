/*
 * Minimal row: an id and one TipsLb integer.
 */
using UnityEngine;
public class cfg_GamePlayTips
{
	public readonly int id;
	public readonly int TipsLb;
}
