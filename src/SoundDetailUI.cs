/*
 * Shows a detail popup for one sound, identified by the integer gid passed as the first Open
 * parameter. Open subscribes to the model's like-result event, resolves the sound item and calls
 * Refresh, which sets the type tab, labels and like tab and starts playback. While audio plays,
 * background music is stopped; ClearAudio stops the clip and restarts "bgm", either when the
 * polling coroutine sees playback end or when Close runs. Delete asks for confirmation in a
 * message box, then sends the removal request, fires onDeleteEvent and closes.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using DG.Tweening;
using System.IO;
using XLua;

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class SoundDetailUI : PopUIBase
{
    /// <summary>
    /// Invoked after the removal request is sent and before this popup closes.
    /// </summary>
    public System.Action onDeleteEvent;

    [SerializeField]
    private TabGroup m_tabGroup;

    /// <summary>
    /// Holds the source from PlaySoundMusic; while it is non-null, this popup has stopped
    /// background music and ClearAudio must run to restore it.
    /// </summary>
    private AudioSource m_audio;
    private SoundItem m_item;
    public override void Init()
    {
        base.Init();
        
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        // Close removes this handler, so each Open should be matched by a Close or the handler is
        // added twice.
        SoundModel.MarkSoundbLikeOver += OnMarkSoundbLikeOver;
        
        var gid = GetParam<int>(0, param);

        var item=SoundModel.GetSoundByGid(gid);
        // When the model has no entry for this gid, a new item is built from the gid so the popup
        // can still show it.
        if (item == null)
        {
            m_item = SoundItem.Create(gid,false);
        }
        else
        {
            m_item =item;
        }
     
        Refresh();
    }

    

    public override void Close()
    {
        base.Close();

        SoundModel.MarkSoundbLikeOver -= OnMarkSoundbLikeOver;

        ClearAudio();
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshType();
        // Playback starts on every Refresh, including the one after a like update, but ReplayBtn
        // skips it while a clip is already playing.
        ReplayBtn();
        RefreshIndex();
        RefreshLikeTab();
        // Sets the idle state; Update then sets the real state every frame.
        RefreshPlay(false);
        
    }
    void RefreshType()
    {
        var type = SoundModel.GetTypeByGid(m_item.gid);
        // The enum value is used directly as the tab index.
        m_tabGroup.SetTab((int) type);
    }

    /// <summary>
    /// On success the local item's like flag is updated and the whole view is redrawn. On failure
    /// only an error box is shown, and the like tab keeps the state OnClick_like_tab set.
    /// </summary>
    void OnMarkSoundbLikeOver(bool succ,string err,bool bLike)
    {
        if (succ)
        {
            m_item.bLike = bLike;
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleErr(err,null,null);
        }
    }

    protected override void Update()
    {
        base.Update();
        RefreshPlay(IsPlaying());
    }

    public void ReplayBtn()
    {
        
        if (IsPlaying())
            return;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // The sound starts before background music is stopped, and ClearAudio later undoes both.
        m_audio =SoundModel.PlaySoundMusic(m_item.gid);
        GlobalMonoSingleton<MusicManager>.Instance.StopBG();
        StartCoroutine(CheckIsPlaying());
    }

    /// <summary>
    /// Checks every 0.1 s, then releases the clip. If Close has already cleared m_audio, ClearAudio
    /// does nothing.
    /// </summary>
    private IEnumerator CheckIsPlaying()
    {
        
        while (IsPlaying())
        {
            yield return new WaitForSeconds(0.1f);
        }
        
        ClearAudio();
    }

    void ClearAudio()
    {
        if (m_audio != null)
        {
            m_audio.Stop();
            GlobalMonoSingleton<MusicManager>.Instance.PlayBG("bgm");
            m_audio = null;
        }
    }

    public void DeleteBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        var w =  GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        
        w.Refresh(string.Empty, LanguageModel.GetLabel(14), MessageBoxType.MB_OkCancle, true);

        // Only OK runs the deletion; Cancel leaves the item untouched.
        w.onOkEvent = ConfirmDelete;

        
        
    }
    
    void ConfirmDelete()
    {
        
        SoundModel.SendRemoveSound(m_item.gid);

        if (onDeleteEvent != null)
        {
            onDeleteEvent();
        }
      Close();


    }

    
    void RefreshIndex()
    {
        var item = m_item;
        transform.ExChild("tips_lb").ExSetLocalLabel(item.nameLbid);
        transform.ExChild("desBG").ExChild("Label").ExSetLocalLabel(item.detailDesLbid);

    }

    void RefreshLikeTab()
    {
        var item = m_item;
        if (item.bLike)
        {
            transform.ExChild("like_tab").ExSetTab("like");
        }
        else
        {
            transform.ExChild("like_tab").ExSetTab("unlike"); 
        }
    }

    [DoNotToLua]
    public void RefreshPlay(bool play)
    {

        // Tab index 0 is idle and 1 is playing.
        var index = play ? 1 : 0;

        var type = m_item.soundType;

        // Peasant and Special sounds use the "nl" tab set; all other types use "rare".
        if (type == SoundType.Peasant || type == SoundType.Special)
        {
            m_tabGroup.transform.ExChild("nl").ExSetTab(index);
        }
        else
        {
            m_tabGroup.transform.ExChild("rare").ExSetTab(index);
        }

    }

    public bool IsPlaying()
    {
        return m_audio != null && m_audio.isPlaying;
    }
    
    
    
    
    
    #region Event
    
        [DoNotToLua]
        private IEnumerator OnClick_close_btn(Hashtable param)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            
            Close();
            UnityEngine.Debug.Log("Event : OnClick_close_btn");
            yield break;
        }
    
    
        [DoNotToLua]
        private IEnumerator OnClick_next_btn(Hashtable param)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            
            UnityEngine.Debug.Log("Event : OnClick_next_btn");
            yield break;
        }

    
        [DoNotToLua]
        private IEnumerator OnClick_replay_btn(Hashtable param)
        {
            UnityEngine.Debug.Log("Event : OnClick_replay_btn");
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            
            ReplayBtn();
            yield break;
        }
    
        [DoNotToLua]
        private IEnumerator OnClick_delete_btn(Hashtable param)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
            
            DeleteBtn();
            
            yield break;
        }

        [DoNotToLua]
        private IEnumerator OnClick_like_tab()
        {
            
            var item = m_item;
            if (item.bLike)
            {
                SoundModel.SendMarkSoundBLike(item.gid,false);
                transform.ExChild("like_tab").ExSetTab("unlike");
            }
            else
            {
                SoundModel.SendMarkSoundBLike(item.gid,true);
                transform.ExChild("like_tab").ExSetTab("like");
            }
            
            yield break;

        }
    
    
        [DoNotToLua]
        private IEnumerator OnClick_big_bg(Hashtable param)
        {
            Close();
            
            yield break;
        }
    #endregion
}
