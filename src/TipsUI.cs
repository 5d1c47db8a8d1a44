/*
 * A tips popup built on a TabGroup: SetTipsType picks the page by the enum's integer value, puts
 * the role's name into it and plays the pop animation. RefreshFreiendName, RefreshTitle and
 * RefreshTimeModify all write into the currently selected page, so they must follow SetTipsType.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class TipsUI : PopUIBase
{
    [SerializeField]
    TabGroup m_tabGroup;

    /// <summary>
    /// 构造函数
    /// </summary>
    public TipsUI()
    {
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

    public override void Refresh()
    {
        base.Refresh();
    }

    public override void Init()
    {
        base.Init();
        // Falls back to the TabGroup on this object when none was assigned in the inspector.
        if(m_tabGroup == null){
            m_tabGroup = ExComponet<TabGroup>(transform);
        }
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public void SetTipsType(TipsType type)
    {
        var trans = m_tabGroup.SetTab((int)type);
        ExSetLocalLabelParam(trans, RoleModel.GetName());
        PlayPopAnimation(trans);
    }

    public void SetGinMoneyTicket(int money, int ticket = 0)
    {
        Transform atabRoot = ex("status7");
        // A ticket of 0 shows tab 0 with money alone; otherwise tab 1 shows both, so money 20 and
        // ticket 3 write "20" and "3".
        if(ticket == 0)
        {
            Transform tab1 = ExSetTab(ExChild(atabRoot, "tab_root"), 0);
            ExSetLabel(ExChild(tab1, "flower_root"), "" + money);
            return;
        }
        Transform tab2 = ExSetTab(ExChild(atabRoot, "tab_root"), 1);
        ExSetLabel(ExChild(tab2, "flower_root"), "" + money);
        ExSetLabel(ExChild(tab2, "ticket_root"), "" + ticket);
    }

    public void RefreshFreiendName(FriendType type)
    {
        m_tabGroup.curTabTransform.ExLocalLabel().RefreshParam(FriendModel.GetFriendName(type));
    }

    public void RefreshTitle(int gid)
    {
        TitleItem titleItem = TitleItem.Create(gid);
        ExSetLocalLabelParam(m_tabGroup.curTabTransform, titleItem.nameLbid);
    }

    public void RefreshTimeModify(string time)
    {
        var label = m_tabGroup.curTabTransform.ExLabel();
        // The label's current text is the format string and the result replaces it, so a second
        // call formats text that was already formatted.
        label.text = string.Format(label.text, time);
    }

    /// <summary>
    /// A tap on the tip's background closes it (then its onCloseEvent opens what the tip announced).
    /// </summary>
    System.Collections.IEnumerator OnClick_bg(System.Collections.Hashtable param)
    {
        Close();
        yield break;
    }
}
