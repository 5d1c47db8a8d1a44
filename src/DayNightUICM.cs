using UnityEngine;
using XLua;

/// <summary>
/// 昼夜栏
/// The HUD's clock of the garden: the day or night sign (tab "day" or "night" of day_night_tab,
/// after OutdoorModel.IsDay) and the number of days gone by (count_lb, OutdoorModel.GetDateCount),
/// shown again whenever they change.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class DayNightUICM : CommonUIBase
{
    private bool m_shown;
    private bool m_day;
    private int m_count;

    public override void Open()
    {
        base.Open();
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        m_shown = true;
        m_day = OutdoorModel.IsDay();
        m_count = OutdoorModel.GetDateCount();
        transform.ExChild("day_night_tab").ExSetTab(m_day ? "day" : "night");
        transform.ExChild("count_lb").ExSetLabel(m_count.ToString());
    }

    protected override void Update()
    {
        base.Update();
        if (m_shown && (m_day != OutdoorModel.IsDay() || m_count != OutdoorModel.GetDateCount()))
        {
            Refresh();
        }
    }
}
