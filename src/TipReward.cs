/*
 * Plain data holder for one reward: its type, an item, and a ticket count.
 */
using XLua;

[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(GenFlag.No)]
public class TipReward
{
    public TipRewardType type;
    public Item goods;
    public int ticketCount;
}
