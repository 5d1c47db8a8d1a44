/*
 * Shows the prizes of one lottery type in a popup, with one tab button per type. Init sets each
 * tab button's click handler to TabGroupBtn, which reads the button's name as a LotteryType and
 * calls SetTab. SetTab selects the matching tab and background, then RefreshPeizeList lays out one
 * pooled item per prize id from LotteryModel. Each item keeps its type and gid, and pressing an
 * item shows the m_popDes panel with that prize's description. While the item is held, Update
 * keeps the panel on the pressed item. Open hides the panel and starts on the ShagnShang tab.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 奖励列表界面
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class PrizeDetailUI : PopUIBase
{
    /// <summary>
    /// Parent of the head_root and content_bg children, which SetTab and RefreshPeizeList look up
    /// by name.
    /// </summary>
    [SerializeField]
    private Transform m_gragMoveRoot;
    [SerializeField]
    private UIGrid m_grid;
    /// <summary>
    /// Description panel that is hidden by scaling it to zero rather than by deactivating it.
    /// </summary>
    [SerializeField]
    private Transform m_popDes;

    [SerializeField]
    private TabBtnGroup m_tabBtnGroup;

    /// <summary>
    /// Stays non-null only between a press and its release, and Update uses it to place the panel.
    /// </summary>
    private Transform m_curSelect;        //按下的奖励预设
    private ObjInstantian m_objIns;
    /// <summary>
    /// Item list that m_objIns fills again on each refresh; entry i shows prize i of the current
    /// list.
    /// </summary>
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        // A window made without its prefab has no tab buttons and no list item: it gets a button
        // for each LotteryType and the grid's item.
        if (m_tabBtnGroup.transform.childCount == 0)
        {
            // Buttons are named by the integer value of the type because TabGroupBtn turns the
            // name back into a LotteryType with int.Parse.
            for (int i = (int)LotteryType.ShagnShang; i <= (int)LotteryType.ZhongPing; i++)
                m_tabBtnGroup.transform.ExChild(i.ToString());
            m_grid.transform.ExChild("item");
        }
        for (int i = 0, cnt = m_tabBtnGroup.transform.childCount; i < cnt; i++)
        {
            var btnTrans = m_tabBtnGroup.transform.GetChild(i);
            // The handler is assigned, not added, so each button has exactly one click handler
            // after Init.
            btnTrans.ExComponet<OnNGUIEventHandle>().onClickEvent = TabGroupBtn;
        }

        m_objIns = new ObjInstantian();
        // Pooled items are created under the grid, so Reposition in RefreshPeizeList lays them
        // out.
        m_objIns.Init(m_grid.transform, null);
        m_items = new List<Transform>();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        // Open always starts with the description panel hidden.
        m_popDes.localScale = Vector3.zero;
        SetTab(LotteryType.ShagnShang);
    }

    /// <summary>
    /// tab按钮事件处理
    /// </summary>
    /// <param name="trans"></param>
    private void TabGroupBtn(Transform trans)
    {
        // int.Parse throws if a tab child has a name that is not an integer.
        int name = int.Parse(trans.name);
        SetTab((LotteryType)name);
    }

    /// <summary>
    /// SetTab
    /// </summary>
    /// <param name="type"></param>
    public void SetTab(LotteryType type)
    {
        // The tab index is the type value minus one; a type with value 3 selects index 2. The
        // button group and the background must list their children in the same order.
        int index = (int)type - 1;
        m_tabBtnGroup.SetTab(index);
        //背景
        m_gragMoveRoot.ExChild("head_root").ExComponet<TabGroup>().SetTab(index);

        RefreshPeizeList(type);
    }

    /// <summary>
    /// 刷新奖励列表
    /// </summary>
    /// <param name="type"></param>
    public void RefreshPeizeList(LotteryType type)
    {
        List<int> peizeList = LotteryModel.GetPrizeList(type);
        // The loop reads m_items by index, so after this call the list must hold at least as many
        // items as there are prizes.
        m_objIns.Instantiate(peizeList.Count, ref m_items);
        for (int i = 0, len = peizeList.Count; i < len; i++)
        {
            SetItemValue(m_items[i], (int)type, peizeList[i]);
        }
        // The items are laid out first, then the background is resized and the scroll view is
        // pulled back inside its bounds.
        m_grid.Reposition();
        m_gragMoveRoot.ExChild("content_bg").ExComponet<ContentResizeBg>().Refresh();
        GetNode("scroll_view").GetComponetInChild<UIScrollView>().RestrictWithinBounds(false);
    }

    /// <summary>
    /// 设置奖励界面item属性
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="type"></param>
    /// <param name="gid"></param>
    private void SetItemValue(Transform trans, int type, int gid)
    {
        // ItemPressBtn reads these back from the item's name as params 0 and 1.
        trans.ExSetAllParam(type, gid);
        var itemType = ItemModel.GetTypeByGid(gid);
        var icon = trans.ExChild("icon");
        // Sprite prizes show the egg icon from SpriteHelper; the other prize types use the gid
        // itself as the icon.
        if (itemType == ItemType.Sprite)
        {
            icon.ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(gid));
        }
        else if (itemType == ItemType.Item)
        {
            icon.ExSetIconLimit(gid);
        }
        else
        {
            icon.ExSetIconLimit(gid);
        }
        // The press handler fires both on press and on release, and bPress tells the two apart.
        var renderer = trans.ExAddMisCom<OnNGUIEventHandle>();
        renderer.onPressEvent = ItemPressBtn;
    }

    public void ItemPressBtn(Transform trans, bool bPress)
    {
        int type = UtilTools.GetParamInt(trans.name, 0);
        int gid = UtilTools.GetParamInt(trans.name, 1);
        if (bPress)
        {
            m_curSelect = trans;
            // Each press restarts the panel at zero scale, then tweens it up to full size over
            // 0.15 seconds.
            m_popDes.transform.localScale = Vector3.zero;
            m_popDes.DOScale(1.0f, 0.15f);
            m_popDes.ExSetLocalLabel(LotteryModel.GetPrizeDes(type, gid));
            // A Sprite description takes two values, TimeCount[0] and TimeCount[1], from the
            // sprite's config.
            if (ItemModel.GetTypeByGid(gid) == ItemType.Sprite)
            {
                m_popDes.ExSetLocalLabelParam
                (
                    SpriteHelper.GetCfg(gid).TimeCount[0].ToString(),
                    SpriteHelper.GetCfg(gid).TimeCount[1].ToString()
                );
            }
        }
        else
        {
            // Clearing the selection stops Update from moving the panel while it shrinks away.
            m_curSelect = null;
            m_popDes.DOScale(0.0f, 0.15f);
        }
    }

    protected override void Update()
    {
        base.Update();

        if (m_curSelect != null)
        {
            //跟随手指移动
            m_popDes.position = m_curSelect.position;
        }
    }

    /// <summary>
    /// 概率按钮点击事件
    /// </summary>
    public void LotteryProbBtn()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.LotteryProbUI);
    }

    /// <summary>
    /// Click handlers are written as coroutines and do all their work before the first yield.
    /// </summary>
    System.Collections.IEnumerator OnClick_prob_btn(System.Collections.Hashtable param)
    {
        LotteryProbBtn();
        yield break;
    }

    System.Collections.IEnumerator OnClick_close_btn(System.Collections.Hashtable param)
    {
        Close();
        yield break;
    }
}
