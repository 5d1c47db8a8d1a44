using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 区域管理
/// Keeps the areas (AreaObj) of the current scene where sprites may stand: each AreaObj adds itself
/// when it wakes and leaves when it is destroyed. Areas are chosen by their type's flag
/// (AreaHelper); HighLightArea marks the areas a dragged sprite may be dropped in and
/// NormalShowAreas puts them back.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class AreaManager : Singleton<AreaManager>
{
    private List<AreaObj> m_areas;

    public override void Init()
    {
        base.Init();
        m_areas = new List<AreaObj>();
    }

    public void Add(AreaObj areaObj)
    {
        if (areaObj != null && !m_areas.Contains(areaObj))
        {
            m_areas.Add(areaObj);
        }
    }

    public void Remove(AreaObj areaObj)
    {
        m_areas.Remove(areaObj);
    }

    /// <summary>
    /// The areas whose type is in the flags, deepest (highest depth) first.
    /// </summary>
    public List<AreaObj> GetAreas(int type)
    {
        List<AreaObj> list = new List<AreaObj>();
        for (int i = 0; i < m_areas.Count; i++)
        {
            AreaObj area = m_areas[i];
            if (area != null && AreaHelper.FlagsContainEnum(type, area.areaType))
            {
                list.Add(area);
            }
        }
        list.Sort((a, b) => b.depth.CompareTo(a.depth));
        return list;
    }

    public List<AreaObj> GetAllAreas()
    {
        List<AreaObj> list = new List<AreaObj>();
        for (int i = 0; i < m_areas.Count; i++)
        {
            if (m_areas[i] != null)
            {
                list.Add(m_areas[i]);
            }
        }
        return list;
    }

    /// <summary>
    /// Highlights the areas of the flags and shows the others as closed (red).
    /// </summary>
    public void HighLightArea(int type)
    {
        List<AreaObj> all = GetAllAreas();
        for (int i = 0; i < all.Count; i++)
        {
            if (AreaHelper.FlagsContainEnum(type, all[i].areaType))
            {
                all[i].ShowHighLight();
            }
            else
            {
                all[i].ShowRed(true);
            }
        }
    }

    public void NormalShowAreas()
    {
        List<AreaObj> all = GetAllAreas();
        for (int i = 0; i < all.Count; i++)
        {
            all[i].ShowRed(false);
            all[i].ShowBlue(false);
        }
    }
}
