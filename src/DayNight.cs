/*
 * Keeps the current day or night status and a day count. The count is always stored in its ExXor
 * form and converted back on each read.
 */
using System;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
[Serializable]
public class DayNight : DataBlockBase
{
    /// <summary>
    /// 流动的白天黑夜
    /// </summary>
    [SerializeField]
    DayNightStatus m_dayNightStatus;

    /// <summary>
    /// 天数
    /// </summary>
    [SerializeField]
    [EncryptFlag]
    int m_count;

    public DayNight()
    {
    }

    public DayNightStatus dayNightStatus
    {
        get
        {
            return m_dayNightStatus;
        }
        set
        {
            m_dayNightStatus = value;
        }
    }

    /// <summary>
    /// The serialized field holds value.ExXor(), not the plain count, so code should read and write
    /// the count only through this property.
    /// </summary>
    public int count
    {
        get
        {
            return m_count.ExXor();
        }
        set
        {
            m_count = value.ExXor();
        }
    }

    /// <summary>
    /// Because this goes through the setter, the stored field afterwards holds 0.ExXor() rather
    /// than a literal zero.
    /// </summary>
    public void Init()
    {
        dayNightStatus = DayNightStatus.Day;
        count = 0;
    }
}
