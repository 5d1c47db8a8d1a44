/*
 * Keeps a capped coin balance stored in m_count only in the form ExXor produces, and read back
 * through ExXor. Every write to count first clamps values above CoinMax (999999), and Add and
 * Reduce both go through that property.
 */
using System;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[Serializable]
public abstract class Coin : EncryptData
{
    public const int CoinMax = 999999;

    public CoinType type
    {
        get { return m_type; }
        set { m_type = value;}
    }
    [SerializeField]
    CoinType m_type;

    public int count
    {
        get
        {
            return m_count.ExXor();
        }
        set
        {
            m_count = (value > CoinMax) ? CoinMax.ExXor() : value.ExXor();
        }
    }

    [EncryptFlag]
    [SerializeField]
    int m_count;

    public Coin()
    {
        count = 0;
    }


    public void Add(int num)
    {
        count = (count + num) > CoinMax ? CoinMax : count + num;
    }

    public bool Reduce(int num)
    {
        // Reduce leaves the balance untouched and returns false when num exceeds it.
        if(count < num){
            return false;
        }
        count -= num; 
        return true;
    }

}
