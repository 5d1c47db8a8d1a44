/*
 * Holds the player's money and ticket counts and exposes each as a plain int property, passing
 * reads and writes straight through to the serialized Money and Ticket objects.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
[Serializable]
public class Currency : DataBlockBase
{
    /// <summary>
    /// 金币
    /// </summary>
    [SerializeField]
    Money m_money;

    /// <summary>
    ///  星星
    /// </summary>
    [SerializeField]
    Ticket m_ticket;

    /// <summary>
    /// Both holders are created here, so the properties can be used right away without a null
    /// check.
    /// </summary>
    public Currency()
    {
        m_money = new Money();
        m_ticket = new Ticket();
    }

    public int money
    {
        get
        {
            return m_money.count;
        }
        set
        {
            m_money.count = value;
        }
    }

    public int ticket
    {
        get
        {
            return m_ticket.count;
        }
        set
        {
            m_ticket.count = value;
        }
    }

    /// <summary>
    /// Resets both counts to zero through the property setters.
    /// </summary>
    public void Init()
    {
        money = 0;
        ticket = 0;
    }
}
