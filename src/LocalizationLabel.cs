using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// Shows a language label (LanguageModel) on the UILabel beside it, filled with its parameters,
/// and shows it again in the current language on Refresh.
/// </summary>
[LuaCallCSharp, Hotfix]
public class LocalizationLabel : MonoBehaviour
{
    [SerializeField]
    private int m_lbid;

    private object[] m_param;

    private bool m_shown;

    /// <summary>Shows the label set in the prefab, unless code has set one before the first frame
    /// (and may have added to its text since).</summary>
    void Start()
    {
        if (!m_shown)
            Refresh();
    }

    public void SetID(int lbid)
    {
        m_lbid = lbid;
        m_param = null;
        Refresh();
    }

    /// <summary>Fills the label's {0}, {1}... with these values; a number is the id of a label to show.</summary>
    public void RefreshParam(params object[] param)
    {
        m_param = param;
        Refresh();
    }

    public void Refresh()
    {
        if (m_lbid <= 0 && m_param == null)
            return;
        m_shown = true;
        var values = new List<string>();
        if (m_param != null)
        {
            foreach (object p in m_param)
                values.Add(p is int ? LanguageModel.GetLabel((int)p) : (p == null ? string.Empty : p.ToString()));
        }
        UILabel label = GetComponent<UILabel>();
        if (label != null)
            label.text = m_lbid > 0 ? LanguageModel.GetLabel(m_lbid, values.ToArray()) : string.Join(" ", values.ToArray());
    }
}
