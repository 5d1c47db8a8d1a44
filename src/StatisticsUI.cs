/*
 * A popup that shows the player's name, current title and a grid of counters, and lets the player
 * rename in place. Open subscribes to three model events, sends a statistics request and draws at
 * once from the data the models already hold; the reply's event then triggers a second full
 * redraw. Close first sends a rename request if the name field no longer matches the stored
 * nickname, then drops the subscriptions. Refresh always redraws in the same order: name, title,
 * statistics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class StatisticsUI : PopUIBase
{
    private UIInput m_nameInput;
    private Transform m_titleRoot;
    private Transform m_svItemRoot;


    public override void Init()
    {
        base.Init();

        // The name field, title area and counter grid are found once here, so every later refresh
        // relies on Init having run first.
        this.m_nameInput = this.transform.ExChild("rename_root", true).ExComponet<UIInput>();
        this.m_titleRoot = this.transform.ExChild("title_root", true);
        this.m_svItemRoot = this.transform.ExChild("item_grid_root", true);

    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        RoleModel.RenameRoleOver += OnRenameRole;
        TitleModel.OnSelectCurrentTitleOver += SetCurrentTitleOver;
        StatisticsModel.OnGetStatisticsInfo += OnGetStatisticsInfo;

        // The request only starts the fetch; the Refresh below draws the current model data now,
        // and OnGetStatisticsInfo redraws when the reply arrives.
        StatisticsModel.GetStatisticsInfoReq();

        Refresh();
    }

    public override void Close()
    {
        base.Close();

        // Committing the rename here means an edited name is sent when the popup closes, without a
        // separate confirm button.
        this.RenameImmediate();

        StatisticsModel.OnGetStatisticsInfo -= OnGetStatisticsInfo;
        TitleModel.OnSelectCurrentTitleOver -= SetCurrentTitleOver;
        RoleModel.RenameRoleOver -= OnRenameRole;

    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        this.RefreshName();

        this.RefreshTitle();

        this.RefreshStatistics();
    }

    void OnRenameRole(bool abSucc, string ErrorMsg)
    {
        if (abSucc)
        {
            this.RefreshName();
        }
        else
        {
            // A failed rename shows an OK-only message box with label 46 and leaves the field as
            // the player typed it.
            MessageBoxUI ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            ui.Refresh(string.Empty, LanguageModel.GetLabel(46), MessageBoxType.MB_Ok, true);
        }
    }

    void OnGetStatisticsInfo(bool succ, string err)
    {
        if (succ)
        {
            this.Refresh();
        }
        else
        {
            // On failure nothing is redrawn; the error string goes to the shared error helper.
            MessageBoxHelper.HandleErr(err);
        }
    }


    public void NameInputSubmit()
    {
        // Only the exact Environment.NewLine sequence is removed, which keeps the name on one
        // line; NameInputChange applies the same rule on every edit.
        this.m_nameInput.value = this.m_nameInput.value.Replace(Environment.NewLine, string.Empty);
    }

    public void NameInputChange()
    {
        this.m_nameInput.value = this.m_nameInput.value.Replace(Environment.NewLine, string.Empty);
    }

    public void RenameImmediate()
    {
        // If the text equals the stored nickname, no request is sent, so closing with an unchanged
        // name costs no network traffic.
        if (this.m_nameInput.value != Singleton<PlayerData>.Instance.role.nickName)
        {
            CSProto.C2S_Msg_RenameRole_Req req = new CSProto.C2S_Msg_RenameRole_Req();
            // The typed text passes through RoleModel.Rename before it goes into the request.
            req.NewName = RoleModel.Rename(this.m_nameInput.value);
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
        }

    }

    public void RefreshName()
    {
        this.m_nameInput.value = RoleModel.GetName();
        // Setting defaultText to the current name means the field shows that name again if the
        // player clears it.
        this.m_nameInput.defaultText = this.m_nameInput.value;
    }

    public void RefreshTitle()
    {
        var Item = TitleModel.GetCurTitle();
        // A missing title and a title that fails IsValid are treated the same way: the button
        // label is cleared.
        if (Item == null || !Item.IsValid())
        {
            this.m_titleRoot.ExChild("title_select_btn", true).ExSetLabel(string.Empty);
        }
        else
        {
            this.m_titleRoot.ExChild("title_select_btn", true).ExSetLocalLabel(Item.nameLbid);
        }
    }

    public void RefreshStatistics()
    {
        // Most counters come from StatisticsData, but the sign count and the day count are read
        // from PlayerData. Each row is found by its child name and writes to its own num_lb label.
        StatisticsData data = StatisticsModel.GetData();

        Transform tran;
        tran = this.m_svItemRoot.ExChild("travel_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(data.travelCount.ToString());

        tran = this.m_svItemRoot.ExChild("title_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(data.titleCount.ToString());

        tran = this.m_svItemRoot.ExChild("travel_time_item", true).ExChild("num_lb", true);
        // Travel time and home time go through helper methods that give hours, not the raw stored
        // values.
        tran.ExSetLabel(data.GetTravelTimeHours().ToString());

        tran = this.m_svItemRoot.ExChild("athome_time_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(data.GetHomeTimeHours().ToString());

        tran = this.m_svItemRoot.ExChild("sign_time_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(Singleton<PlayerData>.Instance.signData.signCount.ToString());

        tran = this.m_svItemRoot.ExChild("lottery_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(data.lotteryCount.ToString());

        tran = this.m_svItemRoot.ExChild("friend_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(data.friendVisitCount.ToString());

        tran = this.m_svItemRoot.ExChild("day_item", true).ExChild("num_lb", true);
        tran.ExSetLabel(Singleton<PlayerData>.Instance.dayNight.count.ToString());
    }

    IEnumerator OnClick_title_select_btn(Hashtable param)
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TitleSelectUI>(WindowDef.TitleSelectUI);
        // The title label is redrawn when the selection window closes, so a newly chosen title
        // appears without reopening this popup.
        ui.onCloseEvent += this.RefreshTitle;

        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        this.Close();
        yield break;
    }


    IEnumerator OnClick_big_bg(Hashtable param)
    {
        this.Close();
        yield break;
    }

    IEnumerator OnClick_sign_btn(Hashtable param)
    {
        // This popup closes before the sign window opens; the settings and notice buttons below
        // open their windows on top of it.
        this.Close();
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SignUI);
        yield break;
    }

    IEnumerator OnClick_setting_btn(Hashtable param)
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SettingUI);
        yield break;
    }

    IEnumerator OnClick_public_notice_btn(Hashtable param)
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
        yield break;
    }

    public void SetCurrentTitleOver(bool bSuc, string errorMsg)
    {
        if (bSuc)
        {
            RefreshTitle();
        }
        else
        {
            // A failed title change is only logged; the player sees no message, and the old title
            // label stays.
            UnityEngine.Debug.Log("更改称号失败！！");
        }
    }
}
