/*
 * Drives a six-page friend detail screen in which page index i shows the friend whose FriendType
 * value is i + 1. Init wires the drag panel's callbacks, and Refresh asks the panel for six pages,
 * which it fills through SetItemValueDync_friend_drag_panel and RefreshItem. Page changes and
 * SetCurPage call PlayAnimation, which animates the affection bar from the stored last value to
 * the current one, then records the current value and saves player data. Click handlers open
 * friend windows, mark letters and plot chats as read locally, and send matching read notices by
 * friend type. A static field remembers which scene to return to on close.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;
using CSProto;

[Hotfix] [LuaCallCSharp]
public class FriendDetailScene : SceneBase
{
    private DragMovePagePanelDync m_dmpd_friend_drag_panel;

    /// <summary>
    /// Static, so the return target is shared by every instance. Open keeps it unchanged when
    /// arriving from FriendChatScene, so closing after a chat still returns to the scene visited
    /// before the chats.
    /// </summary>
    private static SceneType m_closeToScene;

    /// <summary>
    /// 初始化
    /// </summary>
    public override void Init()
    {
        base.Init();

        // Init must run before Refresh, because the panel's callbacks are only assigned here.
        m_dmpd_friend_drag_panel = this.transform.ExChild("friend_drag_panel").ExComponet<DragMovePagePanelDync>();
        m_dmpd_friend_drag_panel.Init();
        m_dmpd_friend_drag_panel.onPageChangeEvent = OnPageChange_friend_drag_panel;
        m_dmpd_friend_drag_panel.onSetItemValueCallback = SetItemValueDync_friend_drag_panel;
    }

    /// <summary>
    /// 释放
    /// </summary>
    public override void UnInit()
    {
        base.UnInit();
    }

    /// <summary>
    /// 界面显示
    /// </summary>
    public override void Open()
    {
        base.Open();
        
        // The previous scene becomes the close target unless it is the chat scene this screen
        // opens.
        var curScene = GlobalMonoSingleton<SceneManager>.Instance.GetLastSceneType();
        if (curScene != SceneType.FriendChatScene)
            m_closeToScene = curScene;

        Refresh();
    }

    /// <summary>
    /// 界面关闭
    /// </summary>
    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();
        Refresh_friend_drag_panel();
    }

    /// <summary>
    /// 刷新 : friend_drag_panel
    /// </summary>
    private void Refresh_friend_drag_panel()
    {
        // One page per friend type, and GetCurFriend relies on this same page-to-type mapping.
        int itemCount = 6;
        m_dmpd_friend_drag_panel.Refresh(itemCount);
    }

    /// <summary>
    /// Event : 设置 : friend_drag_panel
    /// </summary>
    private void SetItemValueDync_friend_drag_panel(Transform trans, int index)
    {
        // Index 0 maps to FriendType value 1, index 5 to value 6.
        var friend = Singleton<PlayerData>.Instance.friend.GetFriend((FriendType)(index + 1));
        trans.ExSetAllParam(index);
        RefreshItem(trans, friend);
    }

    /// <summary>
    /// Event : 翻页 : friend_drag_panel
    /// </summary>
    public void OnPageChange_friend_drag_panel(int page)
    {
        Debug.Log("OnPageChange_friend_drag_panel : " + page);
        PlayAnimation();
    }
    
    /// <summary>
    /// 刷新Item
    /// </summary>
    public void RefreshItem(Transform trans,FriendItem fItem)
    {
        //icon
        var ptrans = trans.ExChild("friend_icon_root");
        ptrans.ExChild("name").ExSetLocalLabel(fItem.nameLbid);
        ptrans.ExChild("icon").ExSetIcon(FriendHelper.GetFriendBodyIcon(fItem.type));
        ptrans.ExChild("icon").ExTexture().ExMakePixelPrefect();
        
        //好感
        var proginst = trans.ExChild("likability").ExChild("progress_bar").GetComponent<UISlider>();
        // lastLiking is on a 0–100 scale, so 45 fills the bar to 0.45. The bar starts at the last
        // seen value so that PlayAnimation can grow it to the current one.
        proginst.value = (float)fItem.lastLiking / 100;

        //好感心心
        var pointsrot = trans.ExChild("likability").ExChild("points");
        var inst = new ObjInstantian();
        inst.Init(pointsrot);
        // Child 0 is kept as the template. DestroyImmediate is needed because Destroy removes
        // objects only at the end of the frame, so childCount would not drop and this loop would
        // never end.
        while (pointsrot.childCount > 1)
        {
            GameObject.DestroyImmediate(pointsrot.GetChild(1).gameObject);
        }
        var newpoints = new List<Transform>();
        
        // Each plot's affection threshold is looked up by its 1-based plot number.
        int[] pointspos = new int[fItem.GetPlotCount()];
        for (int i = 0, length = pointspos.Length; i < length; i++)
        {
            pointspos[i] = GameConfig.FriendPlotChat((int)fItem.type, i + 1).unlockLiking;
        }
        inst.Instantiate(fItem.GetPlotCount(), ref newpoints);
        // The bar is centred, so position 0 on the 0–100 scale sits at -range / 2.
        float range = trans.ExChild("likability").ExChild("progress_bar").ExChild("bg").ExComponet<UISprite>().localSize.x;
        for (int i = 0, length = fItem.GetPlotCount(); i < length; i++)
        {
            // With range 400, a threshold of 30 gives -200 + 4 * 30 = -80. The last point is
            // shifted 20 units left, so a threshold of 100 lands at 180 instead of the bar's edge.
            if (i < length - 1)
                newpoints[i].localPosition = new Vector3(-range / 2 + range / 100 * pointspos[i],0,0);
            else
                newpoints[i].localPosition = new Vector3(-range / 2 + range / 100 * pointspos[i] - 20,0,0);

            // Tab 1 marks thresholds already reached at lastLiking, and tab 0 marks those not yet
            // reached.
            if (pointspos[i] <= fItem.lastLiking)
                newpoints[i].ExComponet<TabGroup>().SetTab(1);
            else
                newpoints[i].ExComponet<TabGroup>().SetTab(0);
        }

        //对话扩展
        var inst2 = new ObjInstantian();
        var gTrans = trans.ExChild("friend_plot").ExComponet<UIGrid>().transform;

        inst2.Init(gTrans);
        // The plot list is rebuilt from its template in the same way as the points above.
        while (gTrans.childCount > 1)
        {
            GameObject.DestroyImmediate(gTrans.GetChild(1).gameObject);
        }
        var trans2 = new List<Transform>();
        inst2.Instantiate(fItem.GetPlotCount(), ref trans2);
        for (int i = 0; i < trans2.Count; i++)
        {
            // Entries carry 1-based plot numbers, the numbering used by hasReadLevel and
            // FriendPlotChat.
            trans2[i].ExSetParam(0, i + 1);
        }


        // The scroll view is re-initialised and reset after its children were replaced.
        trans.ExChild("friend_plot").ExComponet<MDragScrollView>().Init();
        trans.ExChild("friend_plot").ExComponet<MDragScrollView>().ReSetPlace();
        var gai = trans.ExChild("friend_plot").ExComponet<UIGrid>().transform;
        for (int i = 0; i < fItem.GetPlotCount(); i++)
        {
            // Each entry gets one of three states. Unlocked and read: clickable, with no new icon.
            // Unlocked and unread: clickable, with the new icon shown. Locked: not clickable,
            // greyed, with a locked label. plotLevel counts unlocked plots, so a plotLevel of 2
            // unlocks plots 1 and 2.
            if (i < fItem.plotLevel && fItem.hasReadLevel.Contains(i + 1))
            {
                gai.GetChild(i).ExComponet<OnEventHandle>().enabled = true;
                gai.GetChild(i).ExChild("bg").ExComponet<UISprite>().color = Color.white;
                gai.GetChild(i).ExChild("lb").ExSetLocalLabel(FriendHelper.GetUnlockPlotLb(fItem.type, i + 1)).ExSetLocalLabelParam(RoleModel.GetName());
                gai.GetChild(i).ExChild("new_icon").gameObject.SetActive(false);
            }
            else if (i < fItem.plotLevel && !fItem.hasReadLevel.Contains(i + 1))
            {
                gai.GetChild(i).ExComponet<OnEventHandle>().enabled = true;
                gai.GetChild(i).ExChild("bg").ExComponet<UISprite>().color = Color.white;
                gai.GetChild(i).ExChild("lb").ExSetLocalLabel(FriendHelper.GetUnlockPlotLb(fItem.type, i + 1)).ExSetLocalLabelParam(RoleModel.GetName());
                gai.GetChild(i).ExChild("new_icon").gameObject.SetActive(true);
            }
            else
            {
                gai.GetChild(i).ExComponet<OnEventHandle>().enabled = false;
                gai.GetChild(i).ExChild("bg").ExComponet<UISprite>().color = Color.grey;
                gai.GetChild(i).ExChild("lb").ExSetLocalLabel(FriendHelper.GetlockedPlotLb(i + 1));
                gai.GetChild(i).ExChild("new_icon").gameObject.SetActive(false);
            }
        }
        //mail
        var mail = trans.ExChild("mail_btn");
        // The letter appears only once every plot is unlocked, and its new icon shows until the
        // letter is read.
        if (fItem.plotLevel >= fItem.GetPlotCount())
        {
            mail.ExChild("mail_sp").gameObject.SetActive(true);
            mail.ExChild("new_icon").gameObject.SetActive(!fItem.hasReadLet);
        }
        else
        {
            mail.ExChild("new_icon").gameObject.SetActive(false);
            mail.ExChild("mail_sp").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 内容切换
    /// </summary>

    //背景故事
    IEnumerator OnClick_bg_story(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendBGStoryUI, GetCurFriend());
        yield break;
    }

    //介绍
    IEnumerator OnClick_intro_sp(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendIntroUI,GetCurFriend());
        yield break;
    }

    IEnumerator OnClick_icon(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendIntroUI, GetCurFriend());
        yield break;
    }

    IEnumerator OnClick_mail_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        //打开信封可以消除信箱的红点
        Debug.Log("Event : OnClick_mail_btn");
        // The letter is marked read and saved before Refresh, so the rebuilt page hides the new
        // icon. SetCurPage then re-selects this friend's page, using type - 1 as the page index.
        FriendItem fItem = Singleton<PlayerData>.Instance.friend.GetFriend(GetCurFriend());
        fItem.hasReadLet = true;
        Singleton<PlayerData>.Instance.Save();
        Refresh();
        SetCurPage((int)fItem.type - 1);
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.FriendLetterUI, GetCurFriend());
        
        // The local friend type is mapped to its protocol counterpart, and any other type sends no
        // notice.
        FriendType fri = GetCurFriend();
        if (fri == FriendType.ChaCha)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.ChaCha);
        else if (fri == FriendType.DuXiaoLang)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.DuXiaoLang);
        else if (fri == FriendType.DaXia)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.DaXia);
        else if (fri == FriendType.GuiWu)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.GuiWu);
        else if (fri == FriendType.ATai)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.ATai);
        else if (fri == FriendType.QuanJi)
            FriendModel.SendReadLetter(CSProto.Proto_FriendType.QuanJi);
        yield break;
    }
    /// <summary>
    /// 对话事件
    /// </summary>
    IEnumerator OnClick__p_plot(Hashtable param)
    {
        string pa0 = param["param0"] as string;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // int.Parse throws if param0 is missing or not numeric.
        int index = int.Parse(pa0);
        Debug.Log("click");
        // A plot is playable when its number is within plotLevel. With plotLevel 3, plots 1–3 open
        // the chat and plot 4 does nothing.
        if (index <= FriendModel.GetFriend(GetCurFriend()).plotLevel)
        {
            // This callback runs once the chat scene is loaded. It plays the chosen chat and
            // records the plot as read locally, at most once.
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.FriendChatScene, () =>
            {
                FriendType fri = GetCurFriend();
                GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<FriendChatScene>().PlayChat(fri, index);
                //设为已读
                if (!Singleton<PlayerData>.Instance.friend.GetFriend(fri).hasReadLevel.Contains(index))
                {
                    Singleton<PlayerData>.Instance.friend.GetFriend(fri).hasReadLevel.Add(index);
                    Singleton<PlayerData>.Instance.Save();
                }
            });
            FriendType fri2 = GetCurFriend();

            // The read notice is sent only while this plot is not yet in hasReadLevel.
            if (!FriendModel.GetFriend(fri2).hasReadLevel.Contains(index))
            {
                if (fri2 == FriendType.ChaCha)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.ChaCha, index);
                else if (fri2 == FriendType.DuXiaoLang)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.DuXiaoLang, index);
                else if (fri2 == FriendType.DaXia)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.DaXia, index);
                else if (fri2 == FriendType.GuiWu)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.GuiWu, index);
                else if (fri2 == FriendType.ATai)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.ATai, index);
                else if (fri2 == FriendType.QuanJi)
                    FriendModel.SendReadPlot(CSProto.Proto_FriendType.QuanJi, index);
            }
        }
        yield break;
    }

    /// <summary>
    /// 关闭
    /// </summary>
    IEnumerator OnClick_close_btn()
    {
        // With no recorded return scene, the scene manager's previous scene is used instead.
        if (m_closeToScene == SceneType.Unknown)
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
            yield break;
        }
        
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(m_closeToScene);
        yield break;
    }
    
    //播放动画
    public void PlayAnimation()
    {
        FriendType fri = GetCurFriend();
        FriendItem fItem = Singleton<PlayerData>.Instance.friend.GetFriend(fri);
        // There is nothing to animate without a friend record or when the affection value has not
        // changed.
        if (fItem == null || fItem.lastLiking == fItem.liking)
            return;
        // from and to are passed by value before RefreshLastLiking updates the stored value, so
        // the save happens immediately rather than after the animation finishes.
        StartCoroutine(AddLikingAnimation(fItem.lastLiking, fItem.liking));
        Singleton<PlayerData>.Instance.friend.RefreshLastLiking(fri);
        Singleton<PlayerData>.Instance.Save();
    }

    //播放好感增加动画
    IEnumerator AddLikingAnimation(int from, int to)
    {
        UISlider value = m_dmpd_friend_drag_panel.curPageTrans.ExChild("likability").ExChild("progress_bar").GetComponent<UISlider>();
        Transform points = m_dmpd_friend_drag_panel.curPageTrans.ExChild("likability").ExChild("points");
        // The bar grows at (to - from) / 100 per second, so it takes about one second whatever the
        // gain. From 20 to 50 it adds 0.3 per second and needs 0.3. If the bar is already at or
        // past the target, the loop is skipped.
        while (value.value < to / 100f)
        {
            value.value += (float)(to - from) / 100 / 1f * Time.deltaTime;
            yield return new WaitForEndOfFrame();
        }
        yield return new WaitForSeconds(0.5f);
        int[] pointspos = new int[Singleton<PlayerData>.Instance.friend.GetFriend(GetCurFriend()).GetPlotCount()];
        for (int i = 0; i < pointspos.Length; i++)
        {
            pointspos[i] = GameConfig.FriendPlotChat((int)GetCurFriend(), i + 1).unlockLiking;
        }
        for (int i = 0, length = points.childCount; i < length; i++)
        {
            // Tab 2 highlights thresholds crossed by this gain. With from 20 and to 50, a
            // threshold of 30 is highlighted, while 20 was already reached and is not.
            if (pointspos[i] > from && to >= pointspos[i])
                points.GetChild(i).ExComponet<TabGroup>().SetTab(2);
        }
        // After three seconds, every reached point settles to the normal reached tab.
        yield return new WaitForSeconds(3.0f);
        for (int i = 0, length = points.childCount; i < length; i++)
        {
            if (pointspos[i] <= to)
                points.GetChild(i).ExComponet<TabGroup>().SetTab(1);
        }
    }

    public void SetCurPage(int index)
    {
        // The page index is 0-based, so a FriendType value of n is page n - 1.
        m_dmpd_friend_drag_panel.SetCurPage(index);
        PlayAnimation();
    }

    public FriendType GetCurFriend()
    {
        // This reverses the page mapping: page 0 returns FriendType value 1.
        return (FriendType)(m_dmpd_friend_drag_panel.curPage + 1);

    }
}
