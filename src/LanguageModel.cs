/*
 * Holds the current language and a cached row of label text for it, and turns numeric label ids
 * into display strings. Each lookup refreshes the cache first, which reloads the row only when a
 * language change has cleared it or it was never loaded.
 */
using UnityEngine;
using System;
using System.Reflection;
using XLua;

/// <summary>
/// 语言模型
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class LanguageModel
{
    /// <summary>
    /// 语言类型
    /// </summary>
    private static LanguageType m_nowType = LanguageType.ZW;

    private static cfg_LanguageLabel m_keywords = null;
    /// <summary>
    /// 设置和获取语言
    /// </summary>
    public static LanguageType languageType
    {
        get { return m_nowType; }
        // Changing the language drops the cached row so the next lookup loads the new one; setting
        // the same value keeps it.
        set { if (m_nowType != value) m_keywords = null; m_nowType = value; }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public static void Refresh()
    {
        LoadLanguage(m_nowType, false);
    }
    /// <summary>
    /// 加载语言
    /// </summary>
    public static void LoadLanguage(LanguageType type, bool forceReload = false)
    {
        // forceReload bypasses the cache even for the same language.
        if (!forceReload && m_keywords != null && m_nowType == type)
            return;

        m_nowType = type;
        m_keywords = GameConfig.LanguageLabel(1, (int)m_nowType);
    }

    /// <summary>
    /// 根据ID得到文本
    /// </summary>
    public static string GetLabel(int id)
    {
        Refresh();
        if (m_keywords == null)
            return "err id:" + id + " not found!";

        // Labels are public fields named lb_ plus the id and are read by reflection; for example,
        // id 12 reads the field lb_12.
        string keyName = "lb_" + id;
        Type type = m_keywords.GetType();
        FieldInfo info = type.GetField(keyName);
        if (info == null)
        {
            return "err id:" + id + " not found!";
        }
        string str = info.GetValue(m_keywords) as string;
        if (string.IsNullOrEmpty(str))
        {
            return "err id:" + id + " not found!";
        }
        // Turns the literal backslash-r-backslash-n text stored in config into a real newline.
        return str.Replace("\\r\\n", "\n");
    }
    /// <summary>
    /// 根据ID和文本得到文本
    /// </summary>
    public static string GetLabel(int id, int param1)
    {
        try
        {
            string str = GetLabel(id);
            string p1 = GetLabel(param1);
            // Both the template and the parameter are label ids. A template that needs more
            // arguments than given throws FormatException, which the catch turns into error text.
            return string.Format(str, p1);
        }
        catch (Exception)
        {
            return "err id:" + id + " not found! p1:" + param1;
        }
    }

    /// <summary>
    /// 根据ID得到文本
    /// </summary>
    public static string GetLabel(int id, int param1, int param2)
    {
        try
        {
            string str = GetLabel(id);
            string p1 = GetLabel(param1);
            string p2 = GetLabel(param2);
            return string.Format(str, p1, p2);
        }
        catch (Exception)
        {
            return "err id:" + id + " not found! p1:" + param1 + " p2:" + param2;
        }
    }

    /// <summary>
    /// 根据ID得到文本
    /// </summary>
    public static string GetLabel(int id, params string[] param)
    {
        try
        {
            string str = GetLabel(id);
            return string.Format(str, param);
        }
        catch (Exception)
        {
            return "err id:" + id + " not found! param:" + string.Join(",", param);
        }
    }
}
