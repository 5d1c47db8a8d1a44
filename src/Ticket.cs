/*
 * A Coin that starts at count 0 and sets its type to CoinType.Ticket.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[System.Serializable]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class Ticket : Coin
{

    public Ticket()
        : base()
    {
        type = CoinType.Ticket;
    }
}
