/*
 * Shows one postcard photo in a popup and lets the player share it, save it locally, delete it or
 * open it full screen. A caller passes a card or a uid to Refresh, which picks a page by postcard
 * type, stores the card and asks PhotoModel for the photo object; a callback then parents that
 * object under the page. While the popup is open it listens to PhotoModel.OnRemovePostcard, and a
 * successful removal fires OnDeleteEvent once and closes the popup. Share and save snapshot the
 * shown photo in a coroutine and clear the capture two seconds later.
 */
using System.Collections;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class PhotoDetailUI : PopUIBase
{
    /// <summary>
    /// Set to null right after it is invoked, so one assigned handler runs for at most one
    /// successful removal.
    /// </summary>
    public System.Action OnDeleteEvent;
    public UnityEngine.Vector2 shareScreenCenter;
    public UnityEngine.Vector2 shareScreenSize;
    /// <summary>
    /// The photo currently shown and the target of every snapshot; SetPhoto destroys it and loads a
    /// new one on each card refresh.
    /// </summary>
    private GameObject m_photoObj;
    private PostcardItem m_postCard;
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }
    public override void Open(object[] param)
    {
        base.Open(param);
        // Subscribed here and removed in Close, so removal results only reach this popup while it
        // is open.
        PhotoModel.OnRemovePostcard += OnRemovePostcard;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        PhotoModel.OnRemovePostcard -= OnRemovePostcard;
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    /// <summary>
    /// On failure the popup stays open and the error goes to MessageBoxHelper.
    /// </summary>
    private void OnRemovePostcard(bool succ,string err)
    {
        if (succ)
        {
            if (OnDeleteEvent != null)
            {
                OnDeleteEvent.Invoke();
                OnDeleteEvent = null;
            }
            Close();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }
    public void ShareBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true);
        StartCoroutine(ShareIE());
    }

    private IEnumerator ShareIE()
    {
        // Does nothing until a photo has been loaded, because the snapshot needs its transform and
        // its parent's scale.
        if (this.m_photoObj != null)
        {
            object image = GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot("photo", this.m_photoObj.transform,
                this.m_photoObj.transform.parent.localScale.x);
            // Yields the snapshot result, so the image and path are read from CaptrueCamera only
            // after the coroutine resumes.
            yield return image;
            ShareModel.DoShare(GlobalMonoSingleton<CaptrueCamera>.Instance.image, GlobalMonoSingleton<CaptrueCamera>.Instance.imagePath);
            // Waits two seconds after DoShare before clearing the capture.
            yield return new WaitForSeconds(2f);
            GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
        }
    }

    public void Save2LocalPhoto()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true);
        StartCoroutine(Save2LocalPhotoIE());
    }
    private IEnumerator Save2LocalPhotoIE()
    {
        if (this.m_photoObj != null)
        {
            // The local timestamp is appended to the name, so each saved snapshot gets its own
            // name, unlike the fixed name used for sharing.
            object image = GlobalMonoSingleton<CaptrueCamera>.Instance.Snapshot("photo"+TimeUtil.GetLocalCurrentTimeStamp(), this.m_photoObj.transform,
               this.m_photoObj.transform.parent.localScale.x);
            yield return image;
            ShareModel.Save2LocalPhoto(GlobalMonoSingleton<CaptrueCamera>.Instance.image);
            yield return new WaitForSeconds(2f);
            GlobalMonoSingleton<CaptrueCamera>.Instance.Clear();
        }
    }

    public void DeleteBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click", true);
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        // ConfirmDelete runs only on OK; cancelling leaves the card untouched.
        ui.Refresh("", LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle);
        ui.onOkEvent = ConfirmDelete;
    }

    /// <summary>
    /// Close follows the delete request at once and unsubscribes from OnRemovePostcard, so
    /// OnDeleteEvent fires only if the removal result is raised before Close runs.
    /// </summary>
    private void ConfirmDelete()
    {
        if (m_postCard != null)
        {
            PhotoModel.DeletePhoto(m_postCard);
        }

        Close();
    }

    public void Refresh(int uid)
    {
        // Looks up the card by uid and hands it to the card overload.
        Refresh(PhotoModel.GetPostcardByUid(uid));
    }
    public void Refresh(PostcardItem card)
    {

        var root = GetNode("page_root");
        Transform pageRoot = null;
        // Normal, Area and Plot use page1, Plant and Sprite use page2, and MapTT uses page3; the
        // tab returned becomes the root for every lookup below.
        if (card.postcardType == PostcardType.Normal || card.postcardType == PostcardType.Area || card.postcardType == PostcardType.Plot)
        {
            pageRoot=root.transform.ExSetTab("page1");
        }
        else if (card.postcardType == PostcardType.Plant || card.postcardType == PostcardType.Sprite)
        {
            pageRoot = root.transform.ExSetTab("page2");
        }
        else if (card.postcardType == PostcardType.MapTT)
        {
            pageRoot = root.transform.ExSetTab("page3");
        }
        // The background tab index is the numeric value of the postcard type.
        pageRoot.ExChild("photo_item",true).ExChild("bg",true).ExComponet<TabGroup>().SetTab((int)card.postcardType);
        var item = pageRoot.ExChild("photo_item", true).ExChild("photo_root", true);
        // When the photo root is missing, the method returns before storing the card, so
        // m_postCard keeps the previous card.
        if (item == null)
        {
            return;
        }

        m_postCard = card;


        // Delete is shown only for Normal and Area cards; the grid is repositioned afterwards so
        // it lays out the buttons that remain visible.
        pageRoot.ExChild("delete_btn", true).ExSetActive(m_postCard.postcardType == PostcardType.Normal || m_postCard.postcardType == PostcardType.Area);
        pageRoot.ExChild("grid", true).ExComponet<UIGrid>().Reposition();

        SetPhoto(item);
    }

    /// <summary>
    /// Destroys the previous photo at once, then loads the new one through a callback. That
    /// callback returns without storing the object if this popup was destroyed or hidden in the
    /// meantime.
    /// </summary>
    void SetPhoto(Transform psotcardRoot)
    {
        if (m_photoObj != null)
        {
            GameObject.DestroyImmediate(m_photoObj);
        }


        PhotoModel.GetPhotoObj(m_postCard,go =>
        {
            if (this == null || this.gameObject.activeSelf == false)
            {
                return;
            }
            m_photoObj = go;
            m_photoObj.transform.ExSetParent(psotcardRoot);
            var handler = psotcardRoot.GetComponent<PostcardRootMono>();
            handler.Refresh();
            if (m_postCard.postcardType == PostcardType.Normal || m_postCard.postcardType == PostcardType.Area)
            {
                // For Normal and Area cards, the photo's PostcardConfig depth is set one above
                // this window's depth.
                var depth = this.GetDepth();
                var postcard = m_photoObj.GetComponent<PostcardConfig>();
                postcard.depth = depth + 1;
            }
        });
    }

    #region ExtensionMethod
    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    private IEnumerator OnClick_delete_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE(@"Common/click");
        DeleteBtn();
        yield break;
    }

    private IEnumerator OnClick_share_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE(@"Common/click");
        ShareBtn();
        yield break;
    }

    private IEnumerator OnClick_save_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE(@"Common/click");
        Save2LocalPhoto();
        yield break;
    }

    private IEnumerator OnClick_size_btn(Hashtable param)
    {
        // Passes the current photo transform to the full-screen window, so a photo must already be
        // loaded.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PostcardFullScreenUI, m_photoObj.transform);
        yield break;
    }
#endregion
}
