/*
 * Drives a visiting friend's reactions to clicks. A click opens the package window for picking a
 * specialty item when FriendModel.CanFeed allows it. Otherwise it plays a reaction chosen by the
 * visitor's FriendPos: a mood bubble, a timed special animation, or an indoor dialog with a role
 * reply. Picking a valid item closes the window and sends a feed request, and the result comes
 * back through FriendModel.OnFeedFriendOevr, which shows a dialog line on success. Each reaction
 * turns off the node's BoxCollider2D while it plays and turns it back on when it ends.
 */
using UnityEngine;
using ZENRIREN.Fun;

public class FriendControl:MonoBehaviour
{
    /// <summary>
    /// Optional; only ShowIndoorDialog uses it, and it is skipped when null.
    /// </summary>
    public RoleBehavior roleBeha;

    /// <summary>
    /// The mood and dialog roots are loaded on first use and reused by later calls.
    /// </summary>
    private Transform m_mood;
    private Transform m_dialog;
    private BoxCollider2D m_box;

    private void Awake()
    {
        m_box = transform.GetComponent<BoxCollider2D>();
        // Paired with the removal in OnDestroy; without it the static event would keep calling
        // back into a destroyed component.
        FriendModel.OnFeedFriendOevr += FeedFriendOver;
    }
    private void Start()
    {
        var item = FriendModel.GetVisitFriend();
        if (item == null)
        {
            return;
        }
        // An outdoor visitor starts on tab 0, the same tab PlaySpeAnimOver returns to after the
        // special animation.
        if (item.pos == FriendPos.Outdoor1)
        {
            transform.ExSetTab(0);
        }
    }
    private void OnDestroy()
    {
        FriendModel.OnFeedFriendOevr -= FeedFriendOver;
    }

    public void OnClick()
    {
        FeedBtn();
    }

    public void FeedBtn()
    {
        MusicManager.Instance.PlaySECommon("click", true, false);
        // Feeding takes precedence, so a reaction only plays when CanFeed is false.
        if (FriendModel.CanFeed())
        {
            OpenPack();
        }
        else
        {
            ClickHappy();
        } 
    }

    private void ClickHappy()
    {
        var item = FriendModel.GetVisitFriend();
        if (item == null)
        {
            return;
        }
        // A position other than these three produces no reaction.
        if (item.pos == FriendPos.Mood)
        {
            ShowMood();
        }
        else if (item.pos == FriendPos.Outdoor1)
        {
            PlaySpeAnim();
        }
        else if (item.pos == FriendPos.Indoor0)
        {
            ShowIndoorDialog();
        }
    }
    private void OpenPack()
    {
        WindowManager.Instance.OpenWindowAsync<PackageUI>(WindowDef.PackageUI, packUI => {
            packUI.SetStyle(PackageStyle.CanSelect);
            packUI.SetTab(PackageTabType.Specialty, false, true);
            packUI.onClickEvent += SelectPack;
        });
    }
    private void SelectPack(Transform trans)
    {
        // The item gid is read from the clicked transform's name, so int.Parse throws if that name
        // is not numeric.
        var sid = int.Parse(trans.name);
        var specItem = PackageModel.GetSpecialtyItemByGid(sid);
        // With an invalid item the window stays open and nothing is sent.
        if (!specItem.IsValid())
        {
            return;
        }
        WindowManager.Instance.CloseWindow(WindowDef.PackageUI);
        FriendModel.SendFeedFriend(sid);
    }

    public void FeedFriendOver(bool succ, string err)
    {
        if (succ)
        {
            var item = FriendModel.GetVisitFriend();
            if (item == null)
            {
                return;
            }
            // The reply line is picked at random from the visitor's type and current mood.
            var lbID = FriendModel.RandomFrdMoodLbid(item.type, item.mood);
            var text = LanguageModel.GetLabel(lbID);
            ShowDialog(text);
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }
    private void ShowMood()
    {
        if (m_mood == null)
        {
            m_mood = FriendLoader.LoadFriendMood(transform.ExChild("mood_pos")).transform;
        }
        var tran = m_mood.ExSetTab(FriendModel.GetFriendMood());
        tran.ExSetLocalLabelParam(new string[1]{FriendModel.GetCurrentFriendName()});
        // The collider stays off until the 3 second pop animation calls back.
        m_box.enabled = false;
        FunAnimation.PopShowAndHideAnim(m_mood, 3f, ()=> { m_box.enabled = true; });
    }

    private void PlaySpeAnim()
    {
        var tran = transform.ExSetTab(1);
        m_box.enabled = false;
        tran.ExPlaySpineAnimAgain();
        // Invoke looks the method up by name, so a rename of PlaySpeAnimOver must change this
        // string as well.
        Invoke("PlaySpeAnimOver", 5f);
        transform.ExPlayITween(true);
    }

    private void PlaySpeAnimOver()
    {
        m_box.enabled = true;
        var tran = transform.ExSetTab(0);
        tran.ExPlaySpineAnimAgain();
    }

    private void ShowIndoorDialog()
    {
        var item = FriendModel.GetVisitFriend();
        if (item == null)
        {
            return;
        }
        int chatLbID = 0, roleLbID = 0;
        // Both label ids are filled by ref. The friend's chat shows at once and the role's reply
        // follows one second later.
        FriendModel.RandomFrdRoleChat(item.type, ref chatLbID, ref roleLbID);
        var text = LanguageModel.GetLabel(chatLbID);
        ShowDialog(text);
        if (roleBeha != null)
        {
            roleBeha.SayWord(roleLbID, 1f);
        }
    }
    
    public void ShowDialog(string text)
    {
        if (m_dialog == null)
        {
            m_dialog = FriendLoader.LoadFriendDialog(transform.ExChild("dialog_pos")).transform;
        }
        m_dialog.transform.localScale = Vector3.one;
        m_dialog.ExSetLabel(text);
        // Runs after the label is set so the background is refreshed for the new text.
        m_dialog.ExChild("bg").ExContentResizeBgRefresh();
        m_box.enabled = false;
        FunAnimation.PopShowAndHideAnim(m_dialog, 3f, ()=> { m_box.enabled = true; });
    }
}
