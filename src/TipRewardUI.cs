/*
 * A reward tip popup that, given a reward kind and amount, shows the role's name in the title, a
 * random touch word and one of four tab pages. Open only runs the base refresh, so the tab content
 * appears only after a caller invokes Refresh(kind, count). The close button shuts the window.
 */
using UnityEngine;
using System.Collections;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TipRewardUI : PopUIBase
{
    #region 界面初始化

    /// <summary>
    /// 构造函数
    /// </summary>
    public TipRewardUI()
    {
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The exclusion list is empty, so no container names are passed to ParserNeedTrans as
        // exceptions.
        string[] exceptContainerNames = new string[] 
        { 
            //1.在这里添加不会被解析的控件 容器名字
        };
        ParserNeedTrans(exceptContainerNames);
    }

    /// <summary>
    /// 打开界面
    /// </summary>
    /// <param name="param"></param>
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// 反初始化
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    #endregion

    public override void Refresh()
    {
        base.Refresh();
    }

    public void Refresh(int kind, int count)
    {
        RefreshTitle();
        RefreshWord();
        // Kind picks the tab: 1 shows "none", 2 "hammer", 3 "ticket", and any other value,
        // including 0 or negatives, falls through to "travel"; only hammer and ticket use count.
        if(kind == 1)
        {
            RefreshNone();
            return;
        }
        if(kind == 2)
        {
            RefreshHammer(count);
            return;
        }
        if(kind == 3)
        {
            RefreshTicket(count);
            return;
        }
        RefreshTravel();
    }

    /// <summary>
    /// 刷新标题
    /// </summary>
    void RefreshTitle()
    {
        Transform title = ex("title");
        ExSetLocalLabelParam(title, RoleModel.GetName());
    }

    void RefreshWord()
    {
        // Draws a number from 1 up to the size of touch-word group 2 and shows that entry's label.
        int random = RandomUtil.RandomIntClo(1, GameConfig.TouchWords_Num(2));
        Transform lbid = ex("word");
        ExSetLocalLabel(lbid, GameConfig.TouchWords(2, random).WordLbID);
    }

    void RefreshNone()
    {
        Transform tabGroup = ex("tab_group");
        ExComponet<TabGroup>(tabGroup).SetTab("none");
    }

    void RefreshHammer(int count)
    {
        Transform tabGroup = ex("tab_group");
        ExComponet<TabGroup>(tabGroup).SetTab("hammer");
        Transform hammer = ExChild(tabGroup, "hammer");
        // For example, count 5 fills the "lb" label with label 300380 and "5" as its parameter and
        // writes "5" into "count"; the ticket page does the same with label 40.
        ExSetLocalLabelParam(ExChild(hammer, "lb"), LanguageModel.GetLabel(300380), count.ToString());
        ExLabel(ExChild(hammer, "count")).text = count.ToString();
    }

    void RefreshTicket(int count)
    {
        Transform tabGroup = ex("tab_group");
        ExComponet<TabGroup>(tabGroup).SetTab("ticket");
        Transform ticket = ExChild(tabGroup, "ticket");
        ExSetLocalLabelParam(ExChild(ticket, "lb"), LanguageModel.GetLabel(40), count.ToString());
        ExLabel(ExChild(ticket, "count")).text = count.ToString();
    }

    void RefreshTravel()
    {
        Transform tabGroup = ex("tab_group");
        ExComponet<TabGroup>(tabGroup).SetTab("travel");
    }

    IEnumerator OnClick_close_btn()
    {
        //关闭界面
        Close();
        yield break;
    }
}
