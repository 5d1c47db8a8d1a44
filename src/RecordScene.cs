/*
 * Shows a grid of record slots for one of two tabs, Special or Treasure. Init builds the scroll
 * view, grid and instantiator, and subscribes to RecordModel's static OnGetSpecialty event; UnInit
 * removes that subscription. Open and background reactivation request specialty data, and a
 * successful reply calls Refresh. SetTab creates the tab's fixed number of slots, blanks them,
 * then fills the ones that have records by index. Clicking a filled slot opens the detail window
 * for that slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;


[Hotfix]
[LuaCallCSharp]
public class RecordScene : SceneBase
{
    UIScrollView m_sv_scroll_view;
    UIGrid m_grid_scroll_view;
    ObjInstantian m_objIns_scroll_view;
    List<Transform> m_items_scroll_view;

    /// <summary>
    /// The tab currently shown; OpenDetial reads it, so the detail always belongs to the visible
    /// tab.
    /// </summary>
    private RecordType m_tabType = RecordType.Special;

    public RecordScene()
    {

    }

    public override void Init()
    {
        base.Init();

        m_sv_scroll_view = transform.ExChild("scroll_view").ExComponet<UIScrollView>();
        m_grid_scroll_view = m_sv_scroll_view.transform.ExComponet<UIGrid>();
        m_objIns_scroll_view = new ObjInstantian();
        m_objIns_scroll_view.Init(m_grid_scroll_view.transform);
        m_items_scroll_view = new List<Transform>();

        // Because the event is static, the matching removal in UnInit is what stops it from
        // keeping this scene alive and calling Refresh on it.
        RecordModel.OnGetSpecialty += OnGetSpecialty;
    }

    public override void Open()
    {
        base.Open();
        // Refresh runs at once with the data already held, and runs again when the reply arrives
        // through OnGetSpecialty.
        RecordModel.GetSpecialtyReq();
        Refresh();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);

        if (active)
        {
            // Re-requests data whenever the scene comes back to the foreground.
            RecordModel.GetSpecialtyReq();
        }
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        RecordModel.OnGetSpecialty -= OnGetSpecialty;
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        // 刷新默认页面
        SetTab(RecordType.Special, true);
    }

    void OnGetSpecialty(bool succ, string err)
    {
        if(succ)
        {
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        // _p_item
        string btn_index = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // param0 is the zero-based slot index set by ExSetAllParam; adding 1 gives the index
        // passed to OpenDetial, so slot 0 asks for detail 1.
        int index = int.Parse(btn_index) +1;
        OpenDetial(index);
        yield break;
    }

    void SetItemValue_scroll_view(Transform trans, int index, RecordItem data)
    {
        trans.ExSetAllParam(index);
        // Click handling is turned off for empty or incomplete slots, so only filled slots can
        // open a detail.
        if (!ItemModel.IsValidGid(data.gid) || !data.bComplete)
        {
            trans.GetComponent<OnEventHandle>().enabled = false;
            trans.ExSetIconDefault();
            trans.ExChild("none_sp").ExSetActive(true);
        }
        else
        {
            trans.GetComponent<OnEventHandle>().enabled = true;
            trans.ExChild("none_sp").ExSetActive(false);
            trans.ExSetIcon(data.gid);
        }
    }

    IEnumerator OnClick_clost_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }

    public void SetTab(RecordType type, bool refresh = false)
    {
        // Pressing the active tab's button again does nothing unless a refresh is forced.
        if (m_tabType == type && !refresh)
        {
            return;
        }

        m_tabType = type;

        int maxCount = type == RecordType.Special ? RecordModel.SpecialtyMaxCount : RecordModel.TreasureMaxCount;
        m_objIns_scroll_view.Instantiate(maxCount, ref m_items_scroll_view);

        // Every slot is blanked first, so slots with no record for this tab never keep contents
        // from the other tab.
        for (int i = 0, imax = m_items_scroll_view.Count; i < imax; i++)
        {
            Transform trans = m_items_scroll_view[i];
            SetItemValue_scroll_view(trans, i,new RecordItem());
        }

        m_grid_scroll_view.Reposition();

        List<RecordItem> datas = RecordModel.GetTrSpDataList(type);
        for (int i = 0, imax = datas.Count; i < imax; ++i)
        {
            RecordItem record = datas[i];
            // record.index picks the slot, so it must be below the tab's max count.
            SetItemValue_scroll_view(m_items_scroll_view[record.index], record.index, record);
        }

        m_sv_scroll_view.ResetPosition();
    }

    public void OpenDetial(int index)
    {
        RecordDetailUI detailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.RecordDetailUI) as RecordDetailUI;
        RecordItemDetail detailData = RecordModel.GetDeatilByIndex(index, m_tabType);
        detailUI.Refresh(detailData);
    }

    public void TreasureTabBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(RecordType.Treasure);
    }

    public void SpecialTabBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        SetTab(RecordType.Special);
    }
}
