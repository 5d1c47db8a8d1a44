/*
 * Reads and changes the player's money and ticket balances in PlayerData. Every actual change
 * broadcasts MsgDef.CurrencyChange with a null payload.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class CurrencyModel
{
    public CurrencyModel()
    {
    }

    public static int GetMoney()
    {
        int count = Singleton<PlayerData>.Instance.currency.money;
        return count;
    }

    public static int GetTicket()
    {
        int count = Singleton<PlayerData>.Instance.currency.ticket;
        return count;
    }

    /// <summary>
    /// The check is inclusive: with 10 money a price of 10 passes and 11 fails.
    /// </summary>
    public static bool CanBuy(int price)
    {
        int myPrice = GetMoney();
        return myPrice >= price;
    }

    public static bool CanBuyByTicket(int priceTicket)
    {
        int myPriceTicket = GetTicket();
        return myPriceTicket >= priceTicket;
    }

    /// <summary>
    /// Negative amounts subtract, and the reduce methods rely on this. Zero returns before the
    /// broadcast, so listeners only hear about real changes.
    /// </summary>
    public static void AddMoeney(int num)
    {
        if(num == 0)
        {
            return;
        }

        Singleton<PlayerData>.Instance.currency.money += num;
        MsgManager.BroadCast(MsgDef.CurrencyChange, null);
    }

    /// <summary>
    /// Zero or negative amounts are ignored. No lower bound is applied, so money 5 and
    /// ReduceMoney(8) leaves -3. CanBuy is the check for that.
    /// </summary>
    public static void ReduceMoney(int num)
    {
        if(num <= 0)
        {
            return;
        }

        AddMoeney(-num);
    }

    public static void AddTicket(int num = 1)
    {
        if(num == 0)
        {
            return;
        }

        Singleton<PlayerData>.Instance.currency.ticket += num;

        MsgManager.BroadCast(MsgDef.CurrencyChange, null);
    }

    /// <summary>
    /// Works the same way as ReduceMoney: the value is negated and routed through AddTicket, which
    /// broadcasts.
    /// </summary>
    public static void ReduceTicket(int num)
    {
        if(num <= 0)
        {
            return;
        }

        AddTicket(-num);
    }
}
