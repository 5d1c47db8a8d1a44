/*
 * Explicit values 0 and 1 keep serialized currency numbers stable if members move.
 */
using UnityEngine;

[System.Serializable]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public enum CoinType
{
    Money=0,//金币
    Ticket=1,//抽奖券
}
