/*
 * Runs the postcard album screen, where one of three paged drag panels is shown depending on the
 * selected postcard type. Changing tab sets m_type, clears the selection, reloads m_curPostcardBuf
 * from PhotoModel and refreshes the matching panel; that panel then calls
 * SetItemValueDync_drag_panel to fill each slot from the buffer. A first click on an item selects
 * it and a second click opens its detail window. Deleting goes through a confirm box to
 * PhotoModel.DeletePhoto, and the model's OnRemovePostcard event then triggers DeleteRefresh. Init
 * subscribes to the model's events and UnInit removes the same two handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PhotoScene : SceneBase
{
    /// <summary>
    /// Panel shown for MapTT postcards.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel_horized;
    /// <summary>
    /// Panel shown for Plant and Sprite postcards.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel_vertical;
    /// <summary>
    /// Panel shown for Normal, Area and Plot postcards, and the only one DeleteRefresh resizes.
    /// </summary>
    private DragMovePagePanelDync m_dmpd_drag_panel;
    [SerializeField]
    private GameObject DeleteBtn;
    [SerializeField]
    private GameObject PageNumLabel;
    private TabBtnGroup m_tabBtnGroup;
    /// <summary>
    /// Starts at Normal; SetTab skips work when the requested type equals this unless forced.
    /// </summary>
    private PostcardType m_type = PostcardType.Normal;
    /// <summary>
    /// Transform of the selected item, or null. ConfirmDelete reads the uid as parameter 1 of its
    /// name, which lines up with uid being the second value given to ExSetAllParam.
    /// </summary>
    private Transform m_nowSelect;
    /// <summary>
    /// Postcards of the current type, indexed by the panel's item index.
    /// </summary>
    private List<PostcardItem> m_curPostcardBuf;

    public override void Init()
    {
        base.Init();
        // All three panels share the same page and fill callbacks, which choose their data by
        // m_type rather than by which panel called.
        m_dmpd_drag_panel_horized = Extension.ExComponet<DragMovePagePanelDync>(Extension.ExChild(transform, "drag_panel_horized", true));
        m_dmpd_drag_panel_horized.Init();
        m_dmpd_drag_panel_horized.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel_horized.onSetItemValueCallback = SetItemValueDync_drag_panel;
        m_dmpd_drag_panel_vertical = Extension.ExComponet<DragMovePagePanelDync>(Extension.ExChild(transform, "drag_panel_vertical", true));
        m_dmpd_drag_panel_vertical.Init();
        m_dmpd_drag_panel_vertical.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel_vertical.onSetItemValueCallback = SetItemValueDync_drag_panel;
        m_dmpd_drag_panel = Extension.ExComponet<DragMovePagePanelDync>(Extension.ExChild(transform, "drag_panel", true));
        m_dmpd_drag_panel.Init();
        m_dmpd_drag_panel.onPageChangeEvent = OnPageChange_drag_panel;
        m_dmpd_drag_panel.onSetItemValueCallback = SetItemValueDync_drag_panel;
        m_tabBtnGroup = GetNode("tab_btn_root").GetComponetInChild<TabBtnGroup>();
        // These handlers are attached to PhotoModel itself, not to an instance, so UnInit must
        // detach them or they keep calling into this scene.
        PhotoModel.OnGetPostcard += OnGetPostcard;
        PhotoModel.OnRemovePostcard += OnRemovePostcard;
    }

    public override void UnInit()
    {
        base.UnInit();
        PhotoModel.OnGetPostcard -= OnGetPostcard;
        PhotoModel.OnRemovePostcard -= OnRemovePostcard;
    }

    public override void Open()
    {
        base.Open();
        PlaySceneChangeMusic();
        // Refresh below runs right away with whatever PhotoModel already holds; a successful
        // response refreshes again through OnGetPostcard.
        PhotoModel.GetPostcardReq();
        Refresh();
    }

    public override void ActiveBackground(bool active)
    {
        base.ActiveBackground(active);
        if (active)
        {
            // Refetches when the screen becomes active again, and the display updates through
            // OnGetPostcard.
            PhotoModel.GetPostcardReq();
        }
    }

    public override void Close()
    {
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        // Forced so the panel is rebuilt even when Normal is already the current tab; every
        // refresh returns to the first tab.
        SetTab(PostcardType.Normal, true);
    }

    private void OnGetPostcard(bool succ, string err)
    {
        if (succ)
        {
            Refresh();
        }
        else
        {
            // A failed fetch leaves the current display unchanged and only reports the error.
            MessageBoxHelper.HandleErr(err, null, null);
        }
    }

    private void OnRemovePostcard(bool succ, string err)
    {
        if (succ)
        {
            DeleteRefresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err, null, null);
        }
    }

    public void OpenDetial(int uid)
    {
        PhotoDetailUI detailUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PhotoDetailUI, new object[0]) as PhotoDetailUI;
        detailUI.Refresh(uid);
        // The delete callback is wired only for the types whose delete button SetBtnActive shows.
        if (m_type == PostcardType.Normal || m_type == PostcardType.Area)
        {
            detailUI.OnDeleteEvent = () =>
            {
                DeleteRefresh();
            };
        }
    }

    public void Share()
    {
        // Does nothing without a selection; otherwise it only logs and plays the click sound.
        if (m_nowSelect == null)
        {
            return;
        }
        Debug.Log("share");
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
    }

    public void Delete()
    {
        if (m_nowSelect == null)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
        MessageBoxUI messageBox = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI, new object[0]) as MessageBoxUI;
        messageBox.Refresh(string.Empty, LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle, true);
        // Deletion runs only if the user confirms in the OK/Cancel box.
        messageBox.onOkEvent = ConfirmDelete;
    }

    private void RefreshPhotoTabGroup()
    {
        BetterTransform tabRoot = GetNode("drag_panel_tab_root");
        // Maps the type to a panel: Normal, Area and Plot use drag_panel, Plant and Sprite the
        // vertical one, MapTT the horizontal one.
        if (m_type == PostcardType.Normal || m_type == PostcardType.Area || m_type == PostcardType.Plot)
        {
            Extension.ExSetTab(tabRoot.transform, "drag_panel");
            Refresh_drag_panel();
        }
        else if (m_type == PostcardType.Plant || m_type == PostcardType.Sprite)
        {
            Extension.ExSetTab(tabRoot.transform, "drag_panel_vertical");
            Refresh_drag_panel_vertical();
        }
        else if (m_type == PostcardType.MapTT)
        {
            Extension.ExSetTab(tabRoot.transform, "drag_panel_horized");
            Refresh_drag_panel_horized();
        }
        RefreshBtnActive();
        RefreshPageNum();
    }

    private void ConfirmDelete()
    {
        int uid = GetParamInt(m_nowSelect.name, 1);
        PhotoModel.DeletePhoto(uid);
    }

    public void DeleteRefresh()
    {
        // The selected item may be the one removed, so the selection is dropped before rebuilding.
        m_nowSelect = null;
        RefreshPostcardBuf();
        // Resizes the existing panel with SetItemCount and RefreshBuffPage instead of the
        // Refresh(count, 0) used on a tab change.
        m_dmpd_drag_panel.SetItemCount(m_curPostcardBuf.Count);
        m_dmpd_drag_panel.RefreshBuffPage();
        RefreshBtnActive();
        RefreshPageNum();
    }

    private void RefreshBtnActive()
    {
        SetBtnActive(DeleteBtn.transform, m_nowSelect != null);
    }

    private void SetBtnActive(Transform btn, bool active)
    {
        // The button exists only for Normal and Area; other types hide it entirely.
        if (m_type == PostcardType.Normal || m_type == PostcardType.Area)
        {
            Extension.ExSetActive(btn, true);
            if (active)
            {
                btn.GetComponent<BoxCollider2D>().enabled = true;
                btn.Find("active").gameObject.SetActive(true);
                btn.Find("inactive").gameObject.SetActive(false);
            }
            else
            {
                // In the inactive state the collider is turned off so the button cannot be
                // clicked, and the inactive art is shown instead.
                btn.GetComponent<BoxCollider2D>().enabled = false;
                btn.Find("active").gameObject.SetActive(false);
                btn.Find("inactive").gameObject.SetActive(true);
            }
        }
        else
        {
            Extension.ExSetActive(btn, false);
        }
    }

    public void SetTab(PostcardType type, bool force = false)
    {
        // Clicking the tab that is already current does nothing unless force is set.
        if (force || m_type != type)
        {
            m_tabBtnGroup.SetTab((int)type);
            m_type = type;
            m_nowSelect = null;
            RefreshPhotoTabGroup();
        }
    }

    public void RefreshPageNum()
    {
        int curPage = 0;
        int pageCount = 0;
        if (m_type == PostcardType.Normal || m_type == PostcardType.Area || m_type == PostcardType.Plot)
        {
            // curPage is zero-based on the panel, so page 0 shows as 1.
            curPage = m_dmpd_drag_panel.curPage + 1;
            pageCount = m_dmpd_drag_panel.pageCount;
        }
        else if (m_type == PostcardType.Plant || m_type == PostcardType.Sprite)
        {
            curPage = m_dmpd_drag_panel_vertical.curPage + 1;
            pageCount = m_dmpd_drag_panel_vertical.pageCount;
        }
        // Clamps to at least 1 so an empty list shows "1  /  1" instead of "0  /  0". For MapTT
        // neither branch above matches, so the label also reads 1 / 1.
        curPage = curPage <= 0 ? 1 : curPage;
        pageCount = pageCount <= 0 ? 1 : pageCount;
        PageNumLabel.GetComponent<UILabel>().text = curPage + "  /  " + pageCount;
    }

    private void RefreshPostcardBuf()
    {
        // If m_type matches none of these branches, the buffer keeps its previous contents.
        if (m_type == PostcardType.Normal)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Normal);
        }
        else if (m_type == PostcardType.Area)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Area);
        }
        else if (m_type == PostcardType.Plot)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Plot);
        }
        else if (m_type == PostcardType.Plant)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Plant);
        }
        else if (m_type == PostcardType.Sprite)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.Sprite);
        }
        else if (m_type == PostcardType.MapTT)
        {
            m_curPostcardBuf = PhotoModel.GetPostcardByType(PostcardType.MapTT);
        }
    }

    private void Refresh_drag_panel_horized()
    {
        RefreshPostcardBuf();
        m_dmpd_drag_panel_horized.Refresh(m_curPostcardBuf.Count, 0);
    }

    private void Refresh_drag_panel_vertical()
    {
        RefreshPostcardBuf();
        m_dmpd_drag_panel_vertical.Refresh(m_curPostcardBuf.Count, 0);
    }

    private void Refresh_drag_panel()
    {
        RefreshPostcardBuf();
        m_dmpd_drag_panel.Refresh(m_curPostcardBuf.Count, 0);
    }

    private void SetItemValueDync_drag_panel(Transform trans, int index)
    {
        // index must be below the count last given to the panel, which comes from this same
        // buffer.
        PostcardItem item = m_curPostcardBuf[index];
        Extension.ExSetAllParam(trans, new object[] { index, item.uid });
        Extension.ExComponet<TabGroup>(Extension.ExChild(trans, "bg", true)).SetTab((int)m_type);
        // The highlight starts hidden on every fill; only a click shows it again.
        Extension.ExChild(trans, "select_bg", true).gameObject.SetActive(false);
        Extension.ExComponet<TabGroup>(Extension.ExChild(trans, "select_bg", true)).SetTab((int)m_type);
        // The photo object arrives through a callback, so the slot or scene may already be gone
        // when it runs; CreatePhotoCallback checks for this.
        PhotoModel.GetPhotoObj(item, go =>
        {
            CreatePhotoCallback(trans, go);
        });
    }

    public void OnPageChange_drag_panel(int page)
    {
        if (m_nowSelect != null)
        {
            UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(false);
            m_nowSelect = null;
            RefreshBtnActive();
        }
        RefreshPageNum();
    }

    private void CreatePhotoCallback(Transform trans, GameObject go)
    {
        // this == null uses Unity's overloaded comparison, which is true once the scene object has
        // been destroyed.
        if (this == null || trans == null || go == null)
        {
            return;
        }
        Transform photoRoot = Extension.ExChild(trans, "photo_root", true);
        // Walks backwards because DestroyImmediate removes children at once, which lowers
        // childCount and shifts indices; any earlier photo is cleared before the new one is
        // attached.
        for (int i = photoRoot.childCount - 1; i >= 0; i--)
        {
            DestroyImmediate(photoRoot.GetChild(i).gameObject);
        }
        Extension.ExSetParent(go.transform, photoRoot.transform);
        // PostcardRootMono is refreshed only after the new photo has been parented under the root.
        photoRoot.GetComponent<PostcardRootMono>().Refresh();
    }

    /// <summary>
    /// Each numbered tab button selects one type. SetTab is called without force, so clicking the
    /// current tab only plays the sound.
    /// </summary>
    private IEnumerator OnClick_6tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.MapTT, false);
        yield break;
    }

    private IEnumerator OnClick_5tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.Sprite, false);
        yield break;
    }

    private IEnumerator OnClick_4tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.Plant, false);
        yield break;
    }

    private IEnumerator OnClick_3tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.Plot, false);
        yield break;
    }

    private IEnumerator OnClick_2tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.Area, false);
        yield break;
    }

    private IEnumerator OnClick_1tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
        SetTab(PostcardType.Normal, false);
        yield break;
    }

    private IEnumerator OnClick_delete_btn(Hashtable param)
    {
        Delete();
        yield break;
    }

    private IEnumerator OnClick__p__p_photo_item(Hashtable param)
    {
        Transform clicked = param["transform"] as Transform;
        // A click on a different item or with nothing selected moves the highlight. A click on the
        // item that is already selected opens its detail window.
        if (m_nowSelect == null || m_nowSelect != clicked)
        {
            if (m_nowSelect != null)
            {
                UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(false);
            }
            m_nowSelect = clicked;
            UtilTools.GetFirstTransByName(m_nowSelect, "select_bg").gameObject.SetActive(true);
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true, false);
            RefreshBtnActive();
        }
        else
        {
            // The uid comes from the click parameters as text; int.Parse throws if it is missing
            // or not numeric.
            string uidText = param["param1"] as string;
            int uid = int.Parse(uidText);
            OpenDetial(uid);
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("double_click", true, false);
        }
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        // Closing returns to whichever scene was loaded before this one.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(null);
        yield break;
    }
}
