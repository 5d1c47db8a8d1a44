/*
 * A sliding sprite bag panel that shows the player's package sprites as a filtered grid. Init
 * caches child transforms and sets up an item pool on the grid. Open subscribes to the
 * package-info callback and records the panel's resting position one frame later. Close
 * unsubscribes and, if the bag is open, snaps the panel back. Opening the bag tweens the panel
 * sideways by offset and requests package data, and GetSpritePackDataOver rebuilds the grid when
 * the reply arrives. RefreshSprite shows one cell per non-empty level and id pair and hides cells
 * whose level bit is cleared in the static filter m_select. Item clicks and long presses become
 * broadcast messages.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp, Hotfix]
public class SpritePackageUICM : CommonUIBase {

    #region  // ui

    private Transform m_selections;
    private Transform m_animation;
    private Transform m_open_close_btn;

    /* 精灵道具 */
    private UIScrollView m_sv_sprite; 
    private UIGrid m_grid_sprite;
    private ObjInstantian m_objIns_sprite;
    private List<Transform> m_items_sprite;

    #endregion

    #region  // 临时数据

    /// <summary>
    /// True while the bag is shown. It picks the open or close tab of the toggle button and which
    /// target position the panel moves to.
    /// </summary>
    private bool m_bOpen;
    /// <summary>
    /// Local position of the panel when closed. The open target is this plus offset on x.
    /// </summary>
    private Vector3 m_startPos;
    #endregion

    /// <summary>
    /// Static, so the level filter survives closing and reopening the panel. Bits 0 to 3 stand for
    /// levels 1 to 4, and 15 means all four are shown.
    /// </summary>
    private static int m_select = 15;   // 1:1  2:10  4:100  8:1000

    /// <summary>
    /// Horizontal distance the panel moves when opened, added to m_startPos.x.
    /// </summary>
    public float offset = 0;

    #region // Common

    /// <summary>
    /// 构造方法
    /// </summary>
    public SpritePackageUICM() {}

    public override void Init() 
    {
        base.Init();
        
        var _needTrans = new string[]
        {

        };
        ParserNeedTrans(_needTrans);

        // 部分控件初始化
        m_selections = transform.ExChild("Animation").ExChild("selections");
        m_animation = transform.ExChild("Animation");
        m_open_close_btn = transform.ExChild("Animation").ExChild("open_close_btn");

        m_sv_sprite = transform.ExChild("sprite_scroll_view").ExComponet<UIScrollView>();
        m_grid_sprite = m_sv_sprite.transform.ExComponet<UIGrid>();

        m_objIns_sprite = new ObjInstantian();
        m_objIns_sprite.Init(m_grid_sprite.transform);
        m_items_sprite = new List<Transform>();
    }

    public override void Open() {
        base.Open();

        // Must be paired with the removal in Close. Each extra += on this event adds another
        // handler, so GetSpritePackDataOver would then run more than once per reply.
        SpriteCompoundModel.OnGetSpritePackageInfo += GetSpritePackDataOver;
        m_bOpen = false;
        RefreshOPenClose();
        // The start position is captured at the end of the frame, not here. Until then m_startPos
        // is Vector3.zero, so a move before that frame would target the wrong place.
        StartCoroutine(WaitStart());
    }

    public override void Close() {
        SpriteCompoundModel.OnGetSpritePackageInfo -= GetSpritePackDataOver;
        // DOKill(true) completes any running tween, so a tween still in progress can't move the
        // panel after the snap back below.
        m_animation.DOKill(true);
        if (m_bOpen) {
            m_animation.localPosition = m_startPos;
        }
        base.Close();
    }

    public override void UnInit() {
        base.UnInit();
    }

    public override void Refresh() {
        base.Refresh();
        RefreshOPenClose();
        RefreshSelections();
        RefreshSprite();
    }

    #endregion

    IEnumerator WaitStart() {
        yield return new WaitForEndOfFrame();
        m_startPos = m_animation.localPosition;
    }

    #region // RefershX

    private void RefreshOPenClose() {
        if (m_bOpen) {
            m_open_close_btn.ExComponet<TabGroup>().SetTab("close_btn");
        } else {
            m_open_close_btn.ExComponet<TabGroup>().SetTab("open_btn");
        }
    }

    private void RefreshSelections() {
        // 重置
        for (int i = 0; i < m_selections.childCount; i++) {
            m_selections.GetChild(i).ExComponet<TabGroup>().SetTab("unselected");
        }

        // With all four bits set, every child is selected, including child 0, the select-all
        // toggle. Otherwise child 0 stays unselected and children 1 to 4 follow bits 0 to 3.
        // Example: m_select = 5 (binary 0101) selects children 1 and 3.
        if (m_select == 15) {
            // 全选
            for (int i = 0; i < m_selections.childCount; i++) {
                m_selections.GetChild(i).ExComponet<TabGroup>().SetTab("selected");
            }
        } else {
            if ((m_select & 0x01) != 0) {
                m_selections.GetChild(1).ExComponet<TabGroup>().SetTab("selected");
            }
            if ((m_select & 0x02) != 0) {
                m_selections.GetChild(2).ExComponet<TabGroup>().SetTab("selected");
            }
            if ((m_select & 0x04) != 0) {
                m_selections.GetChild(3).ExComponet<TabGroup>().SetTab("selected");
            }
            if ((m_select & 0x08) != 0) {
                m_selections.GetChild(4).ExComponet<TabGroup>().SetTab("selected");
            }
        }
    }

    public void RefreshSprite() {
        List<SpriteCompoundItem> spriteList = SpriteCompoundModel.GetSpritePackList();
        int lv_num = GameConfig.SpriteEgg_Num(1);
        int sp_lv = 4;
        // Count table indexed by [level - 1, id - 1]. Example: an entry with gid 800003 at level 2
        // adds one to sp_list[1, 2]. Levels outside 1 to 4, or ids outside 1 to lv_num after
        // subtracting 800000, throw IndexOutOfRangeException.
        int[,] sp_list = new int[sp_lv, lv_num];

        for (int i = 0, size = spriteList.Count; i < size; i++) {
            int gid = spriteList[i].gid - 800000;
            int lv = spriteList[i].lv;
            sp_list[lv - 1, gid - 1]++;
        }

        // Counts the non-empty cells so the pool below creates exactly one item per distinct level
        // and id pair.
        int real_index = 0; // 显示真正的索引
        for (int i = 0; i < sp_lv; i++) {
            for (int j = 0; j < lv_num; j++) {
                if (sp_list[i, j] > 0) {
                    real_index++;
                }
            }
        }

        // Items are filled in level-major order: every level 1 id comes first, then level 2, and
        // so on.
        m_objIns_sprite.Instantiate(real_index, ref m_items_sprite);
        int index = 0;
        for (int i = 0; i < sp_lv; i++) {
            for (int j = 0; j < lv_num; j++) {
                int count = sp_list[i, j];
                if (count > 0) {
                    var item_obj = m_items_sprite[index];
                    // The gid is rebuilt from the column as j + 1 + 800000, the reverse of the
                    // subtraction above. index++ passes the current slot and then advances.
                    this.SetItemValue_sprite(item_obj, index++, j + 1 + 800000, i + 1, count);

                    // Filtered levels are hidden, not removed. The pool keeps one item per pair,
                    // and only visibility follows m_select.
                    if (i == 0) {
                        if ((m_select & 0x01) != 0) {
                            item_obj.ExSetActive(true);
                        } else {
                            item_obj.ExSetActive(false);
                        }
                    } else if (i == 1) {
                        if ((m_select & 0x02) != 0) {
                            item_obj.ExSetActive(true);
                        } else {
                            item_obj.ExSetActive(false);
                        }
                    } else if (i == 2) {
                        if ((m_select & 0x04) != 0) {
                            item_obj.ExSetActive(true);
                        } else {
                            item_obj.ExSetActive(false);
                        }
                    } else {
                        if ((m_select & 0x08) != 0) {
                            item_obj.ExSetActive(true);
                        } else {
                            item_obj.ExSetActive(false);
                        }
                    }
                }
            }
        }
        m_grid_sprite.Reposition();
        m_sv_sprite.ResetPosition();
    }

    private void SetItemValue_sprite(Transform trans, int index, int gid, int lv, int count) {
        // Stores gid and lv on the item. ShowFirstSp reads them back from the item name at param
        // positions 0 and 1.
        trans.ExSetAllParam(gid, lv);
        // 碎片背景
        trans.ExChild("bg").ExComponet<TabGroup>().SetTab(lv - 1);
        // 血脉精灵头像
        trans.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, lv));
        // 个数
        trans.ExChild("lb").ExComponet<UILabel>().text = count.ToString();
    }

    public void OnPageChange_sprite(int page) {
        Debug.Log("OnPageChange_sprite : " + page);
    }

    #endregion

    #region // SetX

    public void SetPackageOpen(bool bOpen) {
        m_bOpen = bOpen;

        if (bOpen) {
            // A tween starts only when the panel is not already at the target, so repeated open
            // calls don't restart the move.
            if (m_animation.localPosition != m_startPos + new Vector3(offset, 0, 0)) {
                m_animation.DOLocalMove(m_startPos + new Vector3(offset, 0, 0), 0.3f);
            }
            // Each open asks for fresh data. The reply reaches GetSpritePackDataOver, which
            // rebuilds the grid again after the Refresh below has drawn the cached list.
            SpriteCompoundModel.GetSpritePackageInfoReq();
        } else {
            if (m_animation.localPosition != m_startPos) {
                m_animation.DOLocalMove(m_startPos, 0.3f);
            }
        }
        Refresh();
    }

    /// <summary>
    /// 背包开关 立即 
    /// </summary>
    /// <param name="bOpen"></param>
    public void SetPackageOpenImi(bool bOpen) {
        // Same state change as SetPackageOpen, but the panel jumps without a tween and no data
        // request is sent.
        m_bOpen = bOpen;

        if (bOpen) {
            if (m_animation.localPosition != m_startPos + new Vector3(offset, 0, 0)) {
                m_animation.localPosition = m_startPos + new Vector3(offset, 0, 0);
            }
        } else {
            if (m_animation.localPosition != m_startPos) {
                m_animation.localPosition = m_startPos;
            }
        }
        Refresh();
    }
    #endregion

    #region // OnEvent_items_X
    IEnumerator OnClick__p__p_item(Hashtable param) {
        // 血脉点击效果
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        Debug.Log("Event : OnClick__p__p_item");
        string p0 = param["param0"] as string;
        string p1 = param["param1"] as string;

        // int.Parse throws if the item parameters are missing or not numeric.
        int gid = int.Parse(p0);
        int lv = int.Parse(p1);
        param["gid"] = gid;
        param["lv"] = lv;
        MsgManager.BroadCast(MsgDef.ClickShowSprite, param);
        RefreshSprite();
        yield return null;
    }

    /// <summary>
    /// 显示第一个精灵详情
    /// </summary>
    public void ShowFirstSp() {
        var trans = GetFirstSprite();
        if (trans == null) {
            return;
        }
        Hashtable param = new Hashtable();
        int gid = UtilTools.GetParamInt(trans.name, 0);
        int lv = UtilTools.GetParamInt(trans.name, 1);
        param["gid"] = gid;
        param["lv"] = lv;
        MsgManager.BroadCast(MsgDef.ClickShowSprite, param);
        RefreshSprite();
    }

    IEnumerator OnDragOut__p__p_item(Hashtable param) {
        // Stopping by name only affects coroutines started with the string overload, as OnPress
        // does.
        StopCoroutine("LongPressPackageSprite");
        yield return null;
    }

    IEnumerator OnPress__p__p_item(Hashtable param) {
        bool operation = (bool)param["operation"];

        if (operation) {
            // Pressing starts a 0.8 second timer. Release or drag-out stops it, so only an
            // unbroken hold reaches the drag broadcast.
            StartCoroutine("LongPressPackageSprite", param);
        } else {
            StopCoroutine("LongPressPackageSprite");
        }

        yield return null;
    }

    IEnumerator LongPressPackageSprite(Hashtable param) {
        // 延时
        yield return new WaitForSeconds(0.8f);

        var transform = param["transform"] as Transform;
        string gid = param["param0"] as string;
        string lv = param["param1"] as string;

        Hashtable hash = new Hashtable();
        // Unlike the click path, gid and lv are forwarded here as strings, not parsed to int.
        hash["gid"] = gid;
        hash["lv"] = lv;

        // The bag is closed first, then DragShowSprite is broadcast.
        StartCoroutine("OnClick_close_btn", new Hashtable());
        MsgManager.BroadCast(MsgDef.DragShowSprite, hash);
    }

    #endregion

    #region // OnClick_X

    /// <summary>
    /// Toggles between all levels and none. Example: 7 becomes 15, and 15 becomes 0.
    /// </summary>
    IEnumerator OnClick_selection(Hashtable param) {
        // 全选
        if (m_select == 15) {
            m_select = 0;
        } else {
            m_select = 15;
        }
        Refresh();
        yield break;
    }

    IEnumerator OnClick_selection1(Hashtable param) {
        Debug.Log("Event : OnClick_selection1");
        // 血脉点击效果
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        // XOR flips only the level 1 bit. Example: 15 ^ 1 = 14, which is no longer 15, so the
        // select-all child turns unselected.
        m_select = m_select ^ (1 << 0);
        Refresh();
        yield break;
    }

    IEnumerator OnClick_selection2(Hashtable param) {
        Debug.Log("Event : OnClick_selection2");
        // 血脉点击效果
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        m_select = m_select ^ (1 << 1);
        Refresh();
        yield break;
    }

    IEnumerator OnClick_selection3(Hashtable param) {
        Debug.Log("Event : OnClick_selection3");
        // 血脉点击效果
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        m_select = m_select ^ (1 << 2);
        Refresh();
        yield break;
    }

    IEnumerator OnClick_selection4(Hashtable param) {
        Debug.Log("Event : OnClick_selection4");
        // 血脉点击效果
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        m_select = m_select ^ (1 << 3);
        Refresh();
        yield break;
    }

    IEnumerator OnClick_open_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetPackageOpen(true);
        yield return null;
    }


    IEnumerator OnClick_close_btn(Hashtable param) {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetPackageOpen(false);
        yield return null;
    }

    #endregion

    #region // Get

    public Transform GetOpenCloseBtn() {
        return m_open_close_btn;
    }

    public Transform GetFirstSprite() {
        return m_grid_sprite.GetChild(0);
    }

    /// <summary>
    /// On failure only the error is shown, and the grid keeps whatever it last displayed.
    /// </summary>
    public void GetSpritePackDataOver(bool bSuc, string errorMsg) {
        if (bSuc) {
            RefreshSprite();
        } else {
            MessageBoxHelper.HandleErr(errorMsg);
        }
    }
    #endregion

}
