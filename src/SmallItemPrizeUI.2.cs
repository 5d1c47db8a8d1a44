/*
 * Defines the parameter object for the small item prize panel and the panel itself, which binds
 * three text widgets under Root. Open shows the panel and, when given arguments, passes the first
 * one to DOCreate; the create, refresh and uninit bodies hold no statements.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

[LuaCallCSharp]
public class SmallItemPrizeParam
{
    public SmallItemType type;
    public string title;
    public int count;
}
[LuaCallCSharp]
public class SmallItemPrizeUI : BasePanel
{
    #region Components
    private Transform Root;

    private Text Txt_TipTitle;
    private Text Txt_TipDes;
    private Text Txt_Count;
    #endregion

    public void Init()
    {
        InitComponent();
    }

    

    private void InitComponent()
    {
        Root = this.transform.Find("Root");

        Txt_TipTitle = Root.Find("BodyNode/panel/Txt_TipTitle").GetComponent<Text>();
        Txt_TipDes = Root.Find("BodyNode/BgBody/Txt_TipDes").GetComponent<Text>();
        Txt_Count = Root.Find("BodyNode/Node/Txt_Count").GetComponent<Text>();
    }

    public void Open(params object[] args)
    {
        base.Open();

        // The as cast gives DOCreate null when the first argument is not a SmallItemPrizeParam.
        if (args != null && args.Length > 0)
            DOCreate(args[0] as SmallItemPrizeParam);
    }

    private void DOCreate(SmallItemPrizeParam param)
    {
        
    }

    public override void Close()
    {
        base.OnClose();
    }

    public void UnInit()
    {
        
    }

    public void Refresh()
    {
        
    }

    public void RefreshPrize(SmallItemPrizeParam param)
    {
        
    }
    
}
