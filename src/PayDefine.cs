/*
 * A serializable struct for one pay screen entry, with ints for labels, amounts, duration and
 * flags and floats for prices, plus an enum of two pay screen kinds.
 */
using System;

[Serializable]
public struct PayUIItem
{
    public int index;
    public int type;
    public int titleLb;
    public int introLb;
    public int totalLb;
    public int duration;
    public int dayProfit;
    public int bRecommand;
    public int money;
    public int extraMoney;
    public int extraTicket;
    public float price;
    public float realPrice;
    public float discount;
    public int discountLb;
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum PayUIType
{
    PayFunction,
    PayMoney,
}
