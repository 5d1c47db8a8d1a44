/*
 * Drives the indoor scene: it shows the role, a visiting friend and a feeding notice, and turns
 * taps into windows, scene loads and server requests. Init finds the friend root and two TabGroups
 * and subscribes to static IndoorModel and MapTTModel result events, which UnInit removes. Open
 * resets both tab groups, then Refresh rebuilds the role, the notice and the friend in that order.
 * Each OnClick_ handler takes a Hashtable, does its work at once and ends with yield break.
 * m_roleTrans is shared: RefreshRole and the role-position taps set it, and RefreshFrd and
 * OnClick_touch read it. Tipping runs as a chain: OnClick_tip, GetTipCountOver, GiveTips,
 * GiveTipOver.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;

// 室内场景
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class IndoorScene : SceneBase
{
    /// <summary>
    /// RefreshRole appends the role status and ".prefab" to this base path to choose which prefab
    /// to load.
    /// </summary>
    private const string RolePath = "Prefab/Role/Role";

    /// <summary>
    /// Set in the inspector; SetFoodNotice checks it for null, so a scene without this node still
    /// works.
    /// </summary>
    [SerializeField]
    Transform m_putFoodNotice;

    /// <summary>
    /// Kept inactive unless a friend is visiting, the role is at home and the friend's position is
    /// Indoor0.
    /// </summary>
    Transform m_friendNode;

    /// <summary>
    /// The action tab index is the role status minus one; the home-status tab is 1 when the role is
    /// at home and 0 otherwise.
    /// </summary>
    TabGroup m_tg_role_action_tab;
    TabGroup m_tg_role_home_status;
    Transform touch_tip;

    /// <summary>
    /// Stays null until RefreshRole loads a role or a role-position tap sets it; RefreshFrd and
    /// OnClick_touch read components from it.
    /// </summary>
    Transform m_roleTrans;

    #region init
    // 解析生成相关
    public override void Init()
    {
        base.Init();
        // Registers friend_root before GetNode below looks it up by that name.
        ParserNeedTrans(new string[] { "friend_root" });

        m_friendNode = GetNode("friend_root").transform;
        m_tg_role_action_tab = transform.ExChild("role_action_tab", true).ExComponet<TabGroup>();
        m_tg_role_home_status = transform.ExChild("role_home_status", true).ExComponet<TabGroup>();

        touch_tip = transform.ExChild("touch_tip_ui", true);

        // The events are static, so they would keep this instance referenced after destruction;
        // UnInit removes the same five handlers.
        IndoorModel.OnGetTipCountOver += GetTipCountOver;
        IndoorModel.OnSpareChargeOver += GiveTipOver;
        IndoorModel.OnGetIndoorInfoOver += IndoorInfoOver;
        MapTTModel.OnStartMapTravel += OnStartMapTravel;
        MapTTModel.OnFinishMapTravel += OnFinishMapTravel;
    }

    #region show

    // 面板打开时调用
    public override void Open()
    {
        base.Open();
        // Both tabs go to index 0 first; RefreshRole then switches home status to 1 if the role is
        // at home.
        SetTab_role_action_tab(0);
        SetTab_role_home_status(0);
        Refresh();
    }

    // 面板关闭的时候调用
    public override void Close()
    {
        base.Close();
    }

    // 销毁的时候调用
    public override void UnInit()
    {
        base.UnInit();
        IndoorModel.OnGetTipCountOver -= GetTipCountOver;
        IndoorModel.OnSpareChargeOver -= GiveTipOver;
        IndoorModel.OnGetIndoorInfoOver -= IndoorInfoOver;
        MapTTModel.OnStartMapTravel -= OnStartMapTravel;
        MapTTModel.OnFinishMapTravel -= OnFinishMapTravel;
    }

    // 刷新
    public override void Refresh()
    {
        base.Refresh();
        RefreshRole();
        RefreshPutFoodNotice();
        RefreshFrd();
    }

    /// <summary>
    /// Answers GetIndoorInfoReq, sent by RefreshPutFoodNotice; the notice is shown when bCanGetOut
    /// is false, replacing the local guess made there.
    /// </summary>
    void IndoorInfoOver(bool bSucc, string err, bool bCanGetOut)
    {
        if (bSucc)
        {
            SetFoodNotice(!bCanGetOut);
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    void OnFinishMapTravel(bool bSucc, string err)
    {
        if (bSucc)
        {
            RefreshRole();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    /// <summary>
    /// On success, shows the MapTTOut tip, opens MapTTUI when that tip closes, and refreshes at
    /// once so the scene shows the role as away.
    /// </summary>
    void OnStartMapTravel(bool bSucc, string err)
    {
        if (bSucc)
        {
            var tipsUI = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipsUI>();
            tipsUI.SetTipsType(TipsType.MapTTOut);
            tipsUI.onCloseEvent += () =>
            {
                GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MapTTUI>();
            };
            Refresh();
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    // 刷新小人
    public void RefreshRole()
    {
        // Read before the home check, but used only when the role is at home.
        var status = RoleModel.GetRoleStatus();
        // 如果是调查，返回将状态切换为home
        if (!RoleModel.IsInHome())
        {
            SetTab_role_home_status(0);
            return;
        }
        SetTab_role_home_status(1);

        // For example, a status value of 1 selects action tab 0.
        int index = (int)status - 1;
        var parent = SetTab_role_action_tab(index);

        // 加载小人prefab
        var role = ResourcesMgr.LoadAsset<GameObject>(RolePath + status + ".prefab");
        // If the prefab fails to load, m_roleTrans keeps whatever it held before.
        if (role != null)
        {
            // The instance is renamed to the prefab name below, so later refreshes find it here
            // and reuse it instead of creating a duplicate.
            var exist = parent.Find(role.name);
            if (exist != null)
            {
                m_roleTrans = exist;
                return;
            }
            var go = GameObject.Instantiate(role) as GameObject;
            // Setting parent keeps the world position, so the local position and scale are reset
            // to put the role at the tab's origin.
            go.transform.parent = parent;
            go.transform.name = role.name;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            m_roleTrans = go.transform;
        }
    }

    // 刷新朋友
    public void RefreshFrd()
    {
        if (!FriendModel.IsVisitFriend() || !RoleModel.IsInHome())
        {
            m_friendNode.ExSetActive(false);
            return;
        }
        FriendPos pos = FriendModel.GetVisitFrdPos();
        if (pos != FriendPos.Indoor0)
        {
            m_friendNode.ExSetActive(false);
            return;
        }
        m_friendNode.gameObject.SetActive(true);
        FriendType type = FriendModel.GetVisitFrdType();
        // The friend type picks a tab under friend_pos: a type value of 2 selects tab 0, and pos_0
        // is the slot inside that tab.
        var tParent = m_friendNode.ExChild("friend_pos", true).ExSetTab((int)type - 2);
        var tFriend = tParent.ExSetTab("pos_0");
        // A child in the slot means the friend was loaded earlier; it is kept as is and roleBeha
        // is not assigned again.
        if (tFriend.childCount > 0)
            return;

        var friend = FriendLoader.LoadFriend(tFriend, type, pos).transform.ExComponet<FriendControl>();
        // Depends on m_roleTrans, which Refresh sets by calling RefreshRole before this method.
        var rolebeha = m_roleTrans.ExComponet<RoleBehavior>();
        friend.roleBeha = rolebeha;
    }

    // 刷新喂食提示
    public void RefreshPutFoodNotice()
    {
        // Shows a local guess right away: the luggage desk has no food and the role is at home.
        // The request below lets IndoorInfoOver correct it.
        SetFoodNotice(LuggageDeskModel.IsFoodEmpty() && IndoorModel.IsInHome());
        if (IndoorModel.IsInHome())
        {
            IndoorModel.GetIndoorInfoReq();
        }
    }

    void SetFoodNotice(bool active)
    {
        if (m_putFoodNotice != null)
            m_putFoodNotice.gameObject.SetActive(active);
    }
    #endregion

    #region 点击产生的交互

    // 背包按钮
    public void LuggageBtn()
    {
        OpenLugageDesk(LuggageDeskTabType.Luggage);
    }

    // 书桌按钮
    public void DeskBtn()
    {
        OpenLugageDesk(LuggageDeskTabType.Desk);
    }

    // 打开背包书桌
    public void OpenLugageDesk(LuggageDeskTabType type = LuggageDeskTabType.Luggage)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // When the role is away, the Desk tab is forced and the tabs are locked, whatever type was
        // asked for. On close, RefreshPutFoodNotice is sent to whichever scene is current then,
        // and DontRequireReceiver avoids an error if that scene lacks the method.
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<LuggageDeskUI>(WindowDef.LuggageDeskUI, (ui) =>
        {
            if (!IndoorModel.IsInHome())
            {
                ui.SetTab(LuggageDeskTabType.Desk, false);
                ui.TabLock(true);
            }
            else
            {
                ui.SetTab(type, false);
            }
            ui.onCloseEvent += (() =>
            {
                var curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
                curScene.SendMessage("RefreshPutFoodNotice",SendMessageOptions.DontRequireReceiver);
            });
        });
    }

    // 商城按钮
    public void ShopBtn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.ShopScene);
    }

    // 旅行按钮
    // 购买旅行资格
    public void RoleBtn()
    {
        // Label 184 is formatted with the travel cost and the role name; OK runs BuyToTravelIm.
        var travelMoney = GameConfig.Common(1, 1).TravelMoney;
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>(WindowDef.MessageBoxUI);
        string tipStr = LanguageModel.GetLabel(184);
        tipStr = string.Format(tipStr, travelMoney, RoleModel.GetName());
        ui.Refresh(string.Empty, tipStr, MessageBoxType.MB_OkCancle);
        ui.onOkEvent += BuyToTravelIm;
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IndoorScene/role_se");
    }

    public void BuyToTravelIm()
    {
        Debug.Log("buy to travel immi");
    }

    // 直接出门旅行
    public void ToTravelIm()
    {
        // Loads the outdoor scene only when the luggage holds food; otherwise the tap does
        // nothing.
        if (Singleton<PlayerData>.Instance.luggage.HaveFood())
        {
            Debug.Log("to travel immi");
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        }
    }

    // 去给毛孩子喂食
    public void PutFoodNoticeBtn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
        var str = string.Empty;
        // Label 88 takes the role name once; label 89, used when the role has run away from home,
        // takes it twice. Assigning onOkEvent replaces any earlier handler, so OK opens only the
        // luggage.
        if (!IndoorModel.IsRunawayHome())
        {
            str = LanguageModel.GetLabel(88, RoleModel.GetName());
        }
        else
        {
            str = LanguageModel.GetLabel(89, RoleModel.GetName(), RoleModel.GetName());
        }
        ui.Refresh(string.Empty, str, MessageBoxType.MB_OkCancle);
        ui.onOkEvent = LuggageBtn;
    }

    // 点击了东西！
    IEnumerator OnClick_pack_btn(Hashtable param)
    {
        LuggageBtn();
        yield break;
    }
    IEnumerator OnClick_desk_btn(Hashtable param)
    {
        DeskBtn();
        yield break;
    }
    IEnumerator OnClick_outdoor_floor_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
        yield break;
    }
    IEnumerator OnClick_inside_room_btn(Hashtable param)
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.InsideRoomUI);
        yield break;
    }
    IEnumerator OnClick_role_eat_pos(Hashtable param)
    {
        // The handler reads the tapped Transform from the "transform" entry, makes it the role
        // that touch actions use, and places the touch tip at its world position.
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_read_pos(Hashtable param)
    {
        // Does the same as the eat position handler; the role handlers from here to daze differ
        // only in which node was tapped.
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_nap_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_write_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_backpack_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_paint_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_sleep_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_atheistic_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    IEnumerator OnClick_role_daze_pos(Hashtable param)
    {
        var trans = param["transform"] as Transform;
        m_roleTrans = trans;
        ShowTouchTip(trans.position);
        yield break;
    }
    
    /// <summary>
    /// Restarts the pop-up: scale to zero, kill running tweens so an earlier hide cannot interfere,
    /// grow to full size over 0.25 s with an OutBack overshoot of 4, and shrink back after a 2 s
    /// delay. Both tweens start together and the delay keeps them apart.
    /// </summary>
    void ShowTouchTip(Vector3 pos)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("IndoorScene/role_se");
        if (touch_tip.position != pos)
            touch_tip.position = pos;
        touch_tip.localScale = Vector3.zero;
        if (DOTween.IsTweening(touch_tip))
            touch_tip.DOKill();
        touch_tip.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack, 4f);
        touch_tip.DOScale(Vector3.zero, 0.25f).SetDelay(2);
    }

    /// <summary>
    /// Kills any pending grow or delayed shrink before easing the tip back to zero scale.
    /// </summary>
    void HideTouchTip()
    {
        if (DOTween.IsTweening(touch_tip))
            touch_tip.DOKill();
        touch_tip.DOScale(Vector3.zero, 0.25f);
    }

	// 文字显示为旅行按钮
	IEnumerator OnClick_text_travel(Hashtable param)
	{
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Opens the package window on a selectable Map tab. The clicked item's name is parsed as
        // the map index, so int.Parse throws if it is not numeric. The result arrives in
        // OnStartMapTravel.
        var pkg = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PackageUI) as PackageUI;
        pkg.SetStyle(PackageStyle.CanSelect);
        pkg.SetTab(PackageTabType.Map, false, true);
        pkg.onClickEvent = (trans) =>
        {
            var index = int.Parse(trans.name);
            MapTTModel.StartMapTravelReq(index);
            pkg.Close();
        };
        HideTouchTip();
        yield break;
    }

    #endregion

    // 设置role_action_tab
    public Transform SetTab_role_action_tab(int index)
    {
        // Returns the current tab without calling SetTab when the index is unchanged;
        // SetTab_role_home_status works the same way.
        if (m_tg_role_action_tab.curIndex == index)
            return m_tg_role_action_tab.curTabTransform;
        return m_tg_role_action_tab.SetTab(index);
    }

    // 设置role_home_status
    public Transform SetTab_role_home_status(int index)
    {
        if (m_tg_role_home_status.curIndex == index)
            return m_tg_role_home_status.curTabTransform;
        return m_tg_role_home_status.SetTab(index);
    }

    // 触摸毛孩子
    IEnumerator OnClick_touch(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Hides the tip at once; HideTouchTip at the end also kills its tweens so the delayed
        // shrink does not run.
        touch_tip.localScale = Vector3.zero;

        var roleCtrl = m_roleTrans.ExComponet<RoleBehavior>();
        // TouchRewardPro sets the weights. Result 0 shows a random mood expression from
        // RandomIntClo(1, 4); any other result makes the role say a random touch word, indexed
        // from 1 to the configured word count.
        var temp = RandomUtil.RandomArrayThousand(GameConfig.Common(1, 1).TouchRewardPro);
        if (temp == 0)
        {
            // 播放心形赏心悦目飘字
            var randMood = (RoleMood)RandomUtil.RandomIntClo(1, 4);
            roleCtrl.ShowExp(randMood);
        }
        else
        {
            var wordCount = GameConfig.TouchWords_Num(1);
            var randIndex = RandomUtil.RandomIntClo(1, wordCount);
            var lbID = GameConfig.TouchWords(1, randIndex).WordLbID;
            // 说随机话
            roleCtrl.SayWord(lbID, 0f);
        }
        HideTouchTip();
        yield break;
    }

    // 给小费
    IEnumerator OnClick_tip(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // Only requests the tip count; the confirm box opens in GetTipCountOver when the reply
        // arrives.
        IndoorModel.GetTipCountReq();
        HideTouchTip();
        yield break;
    }
    void GiveTips()
    {
        // Checks the current tip count against the player's currency. If it is affordable, the tip
        // is applied and GetSpareChangerReq is sent; the reward comes back through
        // OnSpareChargeOver to GiveTipOver.
        if (!CurrencyModel.CanBuy(RoleModel.GetTipCount()))
        {
            MessageBoxHelper.MBMoneyNotEnough();
        }
        else
        {
            IndoorModel.GiveRoleTip();
            IndoorModel.GetSpareChangerReq();
        }
    }

    // 打开孵化所界面
    IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);

        yield break;
    }

    IEnumerator OnClick_m_put_food_notice_root(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        PutFoodNoticeBtn();
        yield break;
    }

    /// <summary>
    /// Maps the reward to a TipRewardUI mode: Goods is 2 with the goods count, Ticketes is 3 with
    /// the ticket count, and Travel is 4 only when the luggage has food, with the outdoor scene
    /// loading on close. Any other type is 1.
    /// </summary>
    public void GiveTipOver(bool bSuc, string errorMsg, TipReward reward)
    {
        if (bSuc)
        {
            var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<TipRewardUI>();
            if (reward.type == TipRewardType.Goods)
            {
                ui.Refresh(2, reward.goods.count);
            }
            else if (reward.type == TipRewardType.Ticketes)
            {
                ui.Refresh(3, reward.ticketCount);
            }
            else if (reward.type == TipRewardType.Travel)
            {
                if (LuggageDeskModel.IsLuggageHaveFood())
                {
                    ui.Refresh(4, 0);
                    ui.onCloseEvent += () =>
                    {
                        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
                    };
                }
            }
            else
            {
                ui.Refresh(1, 0);
            }
        }
        else
        {
            Debug.Log("给小费失败！");
        }
    }

    /// <summary>
    /// Title label 284 takes the role name, body label 285 the tip count, and the cancel button
    /// uses label 286; OK continues to GiveTips.
    /// </summary>
    public void GetTipCountOver(bool bSuc, string errorMsg)
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<MessageBoxUI>();
        int count = RoleModel.GetTipCount();
        ui.Refresh(string.Format(LanguageModel.GetLabel(284), RoleModel.GetName()),
            string.Format(LanguageModel.GetLabel(285), RoleModel.GetTipCount()),
            MessageBoxType.MB_OkCancle);
        ui.RefreshCancelLb(286);
        ui.onOkEvent = GiveTips;
    }
    #endregion
}
