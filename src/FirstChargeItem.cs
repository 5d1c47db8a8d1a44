using System;
using XLua;

/// <summary>
/// 包含所有对于一个商品，玩家会得到的奖励
/// </summary>
[Serializable]
[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class FirstChargeItem
{
	/// <summary>
	/// 钻石数量
	/// </summary>
	public int ticketCount;
	/// <summary>
	/// 奖励的VIP时长，单位秒
	/// </summary>
	public int vipTime;
	/// <summary>
	/// 奖励的种子数量
	/// </summary>
	public int seedCount;
	/// <summary>
	/// 奖励的有机肥料数量
	/// </summary>
	public int manureCount;
	/// <summary>
	/// 奖励的鸟蛋数量
	/// </summary>
	public int eggCount;
}
