/*
 * Holds user VIP and auto-harvest data, together with EncryptData. EncryptData finds fields marked
 * EncryptFlag by reflection and applies ExXor to each int or long one around Unity's serialization
 * hooks. UserData records whether its marked fields are currently in save form. Its
 * OnBeforeSerialize flips them only once, until the next deserialize or property access. The
 * vipTime accessors call EnsureMasked to flip the fields back before applying ExXor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
/// <summary>
/// UserData.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class UserData : DataBlockBase
{
    public int vipLevel;

    public bool bFirstCharge;

    [EncryptFlag]
    [UnityEngine.SerializeField]
    private int m_vipTimescale;

    // True while the marked fields hold the unmasked form written for a save.
    [NonSerialized]
    private bool m_plainForSave;

    public bool autoHarvest = false;

    // 自动收获的总收益
    public Money totalMoney;

    public UserData()
    {
        // Must come before Init, because Init writes autoTotalMoney, which goes through
        // totalMoney.count and would throw on a null Money.
        totalMoney = new Money();
        Init();
    }

    public int vipTime
    {
        // EnsureMasked runs first, so a field left in save form by OnBeforeSerialize is restored
        // before ExXor is applied.
        get { EnsureMasked(); return m_vipTimescale.ExXor(); }
        set { EnsureMasked(); m_vipTimescale = value.ExXor(); }
    }

    public int autoTotalMoney
    {
        get { return totalMoney.count; }
        set { totalMoney.count = value; }
    }

    public int vipDayMoney
    {
        // Computed from config on every read and never stored.
        get
        {
            return GetVIPDayProfit();
        }
    }
    public void Init()
    {
        vipLevel = 0;        
        vipTime = 0;   
        autoHarvest = false;
        autoTotalMoney = 0;
    }

    // 获取VIP提供收益
    public int GetVIPDayProfit()
    {
        // Reads the Common entry with key 1 from the Language_CHT table.
        return GameConfig.Common(LangType.Language_CHT, 1).VIPDayProfit;
    }

    public bool HaveFirstCharge()
    {
        return bFirstCharge;
    }

    public override void OnBeforeSerialize()
    {
        // This guard means repeated serialize callbacks before the next property access do not
        // flip the marked fields back and forth. The flag stays set until vipTime is used or the
        // object is deserialized.
        if (!m_plainForSave)
        {
            base.OnBeforeSerialize();
            m_plainForSave = true;
        }
    }

    public override void OnAfterDeserialize()
    {
        base.OnAfterDeserialize();
        // After the base hook has run, the fields count as masked, so EnsureMasked must not flip
        // them again.
        m_plainForSave = false;
    }

    private void EnsureMasked()
    {
        if (m_plainForSave)
        {
            // Xor flips every marked field, so it runs only while the flag says they are in save
            // form.
            Xor();
            m_plainForSave = false;
        }
    }
}

[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class EncryptData : ISerializationCallbackReceiver
{
    [NonSerialized]
    private List<FieldInfo> m_list;

    public virtual void OnAfterDeserialize()
    {
        // Both hooks apply the same Xor, so fields flipped for writing are flipped again on
        // loading.
        Xor();
    }

    public virtual void OnBeforeSerialize()
    {
        Xor();
    }

    protected virtual void Xor()
    {
        if (m_list == null)
        {
            m_list = GetNeedEncrypt();
        }

        List<FieldInfo> list = m_list;
        for (int i = 0; i < list.Count; i++)
        {
            FieldInfo field = list[i];
            // Only int and long fields are changed. Marked fields of other value types or of
            // reference types are skipped.
            if (field.FieldType.IsValueType)
            {
                object obj = field.GetValue(this);
                if (obj is int)
                {
                    int value = ((int)obj).ExXor();
                    field.SetValue(this, value);
                }
                else if (obj is long)
                {
                    long value = ((long)obj).ExXor();
                    field.SetValue(this, value);
                }
            }
        }
    }

    protected virtual List<FieldInfo> GetNeedEncrypt()
    {
        Type root = typeof(EncryptData);
        Type attributeType = typeof(EncryptFlagAttribute);
        Type type = this.GetType();
        List<FieldInfo> result = new List<FieldInfo>();

        // Walks from the runtime type up through its base types and stops at EncryptData, so
        // EncryptData's own fields are never collected. The comparison is by FullName.
        while (type != null && root.FullName != type.FullName)
        {
            // DeclaredOnly stops an inherited private field from being counted again at a derived
            // level. Public fields are never picked up.
            FieldInfo[] infos = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            foreach (var info in infos)
            {
                bool isDefined = info.IsDefined(attributeType, true);
                if (isDefined)
                {
                    result.Add(info);
                }
            }

            type = type.BaseType;
        }

        // Shrinks the list's capacity, since the list is kept for the object's lifetime.
        result.TrimExcess();
        return result;
    }
}
