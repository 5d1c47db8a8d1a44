/*
 * Groups postcard config rows by theme on first use, then builds random normal postcards. A theme
 * is picked at random if none is given, then one row of that theme, then one icon number from each
 * of the row's consecutive Layer_N array fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

public class PostcardLogic
{
    public const int RoleLayer = 999999;

    private static Dictionary<int, List<cfg_Postcard>> m_themeDic;
    public static Dictionary<int, List<cfg_Postcard>> themeDic
    {
        get
        {
            return GetTheme();
        }
    }

    private static Dictionary<int, List<cfg_Postcard>> GetTheme()
    {
        // Built once, on first access, and cached for all later calls.
        if (m_themeDic == null)
        {
            m_themeDic = new Dictionary<int, List<cfg_Postcard>>();
            int count = GameConfig.Postcard_Num(1);
            // Rows are read 1-based, from 1 up to and including the count from table 1.
            for (int i = 1; i <= count; i++)
            {
                cfg_Postcard data = GameConfig.Postcard(1, i);
                if (!m_themeDic.ContainsKey(data.ThemeNum))
                {
                    m_themeDic.Add(data.ThemeNum, new List<cfg_Postcard>());
                }
                m_themeDic[data.ThemeNum].Add(data);
            }
        }
        return m_themeDic;
    }

    private static List<int> GetThemeList()
    {
        return new List<int>(themeDic.Keys);
    }
    //获取默认明信片
    public static PostcardItem GetNormalPostcard(int uid,FriendType type = FriendType.None)
    {
        List<int> themeList = GetThemeList();
        // The result is used as a list index, so it must fall between 0 and Count - 1.
        int themeIdx = RandomUtil.RandomInt(0, themeList.Count);
        int theme = themeList[themeIdx];
        return GetNormalPostcard(uid,theme,type);
    }

    //获取默认明信片，多层叠加
    public static PostcardItem GetNormalPostcard(int uid,int theme, FriendType type = FriendType.None)
    {
        // The theme must be a key in themeDic; the Dictionary indexer throws KeyNotFoundException
        // otherwise.
        List<cfg_Postcard> card = themeDic[theme];
        cfg_Postcard cfg = card[RandomUtil.RandomInt(0, card.Count)];
        NormalPostcardItem item = NormalPostcardItem.Create(uid, cfg.ThemeNum, type, null);
        Type cfgType = cfg.GetType();
        int idx = 0;
        // Reads public fields Layer_1, Layer_2 and so on until one is missing, not an array, null
        // or empty. For example, Layer_1 = {4, 6}, Layer_2 = {1} and no Layer_3 gives a list such
        // as [6, 1].
        while (true)
        {
            idx++;
            FieldInfo fieldInfo = cfgType.GetField("Layer_" + idx);
            if (fieldInfo == null || !fieldInfo.FieldType.IsArray)
            {
                break;
            }
            int[] iconNumArray = (int[])fieldInfo.GetValue(cfg);
            if (iconNumArray == null || iconNumArray.Length == 0)
            {
                break;
            }
            int num = iconNumArray[RandomUtil.RandomInt(0, iconNumArray.Length)];
            item.cardLayerList.Add(num);
        }
        return item;
    }
}
