/*
 * Shows a popup for a single small-item prize. Open takes a SmallItemPrizeParam from slot 0 of its
 * arguments and draws its title, icon, name and count.
 */
using UnityEngine;
using System.Collections;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SmallItemPrizeParam
{
    /// <summary>
    /// Its int value picks the icon, and the enum itself looks up the name label.
    /// </summary>
    public SmallItemType type;
    public string title;
    public int count;
}

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SmallItemPrizeUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        ParserNeedTrans();
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        var prizeParam = GetParam<SmallItemPrizeParam>(0, param);
        RefreshPrize(prizeParam);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    public void RefreshPrize(SmallItemPrizeParam param)
    {
        var actualType = (int)param.type;
        // An empty or null title keeps the title text already on the prefab.
        if (!string.IsNullOrEmpty(param.title))
        {
            transform.ExChild("title_lb").ExSetLabel(param.title);
        }       
        transform.ExChild("icon").ExSetIconLimit(actualType);
        var label_id = ItemModel.GetSmallItemNameLbid(param.type);
        var label = LanguageModel.GetLabel(label_id);
        // Fills the label with the localized item name and the count.
        transform.ExChild("lb").ExSetLocalLabelParam(label,param.count.ToString());
    }

    #region 事件处理

    /// <summary>
    /// Closes the popup only, and no prize state is kept.
    /// </summary>
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    #endregion
}
