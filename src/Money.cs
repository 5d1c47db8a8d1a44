/*
 * A Coin that starts at count 0 and sets its type to CoinType.Money.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[System.Serializable]
public class Money : Coin
{

    public Money()
        : base()
    {
        type = CoinType.Money;
    }
}
