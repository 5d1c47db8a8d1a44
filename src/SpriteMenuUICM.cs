using System.Collections;
using CSProto;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵小屋菜单
/// The sprite house's menu panel (found by SpriteCompoundScene through CMUIManager): open_btn and
/// close_btn fold the menu_root in and out (SetMenuOpen; the scene folds it while feeding). Its
/// entries: feed_btn enters the scene's feeding status with the first flower the basket holds,
/// upgrade_btn upgrades the house (UpgradSpriteScene) and shows the new capacity, help_btn opens
/// the merge help (SpriteCombineHelpUI).
/// </summary>
[LuaCallCSharp, Hotfix]
public class SpriteMenuUICM : CommonUIBase
{
    /// <summary>"The sprite house is upgraded: it holds {0} sprites now."</summary>
    public const int UpgradeSuccLbid = 3000101;
    /// <summary>"No flowers left."</summary>
    public const int NoFlowerLbid = 4000048;

    private Transform m_menuRoot;
    private Transform m_openCloseBtn;
    private bool m_bOpen;
    private bool m_waitFlowers;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] { "menu_root", "open_close_btn" });
        m_menuRoot = GetNode("menu_root");
        m_openCloseBtn = GetNode("open_close_btn");
    }

    public override void Open()
    {
        base.Open();
        NetManager.Instance.AddListener<S2C_Msg_UpgradSpriteScene_Ret>(UpgradSpriteSceneRet);
        FlowerBasketModel.OnGetAllPlantFlower += OnGetAllPlantFlower;
        SetMenuOpen(false);
    }

    public override void Close()
    {
        NetManager.Instance.RemoveListener<S2C_Msg_UpgradSpriteScene_Ret>(UpgradSpriteSceneRet);
        FlowerBasketModel.OnGetAllPlantFlower -= OnGetAllPlantFlower;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        m_menuRoot.ExSetActive(m_bOpen);
        m_openCloseBtn.ExComponet<TabGroup>().SetTab(m_bOpen ? "close_btn" : "open_btn");
    }

    public void SetMenuOpen(bool bOpen)
    {
        m_bOpen = bOpen;
        Refresh();
    }

    #region OnClick
    IEnumerator OnClick_open_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetMenuOpen(true);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SetMenuOpen(false);
        yield break;
    }

    /// <summary>Asks for the basket; its answer starts the feeding (OnGetAllPlantFlower).</summary>
    IEnumerator OnClick_feed_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        m_waitFlowers = true;
        FlowerBasketModel.GetAllFlowerReq();
        yield break;
    }

    IEnumerator OnClick_upgrade_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        SpriteCompoundModel.SendUpgradeSpriteCompoundReq();
        yield break;
    }

    IEnumerator OnClick_help_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteCombineHelpUI);
        yield break;
    }
    #endregion

    private void OnGetAllPlantFlower(bool succ, string err)
    {
        if (!m_waitFlowers || !succ)
        {
            return;
        }
        m_waitFlowers = false;
        var flowers = FlowerBasketModel.GetAllPlantFlower(true, true);
        if (flowers.Count == 0)
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(NoFlowerLbid));
            return;
        }
        SpriteCompoundScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteCompoundScene>();
        if (scene != null)
        {
            scene.EnterFeedingStatus(flowers[0].gid);
        }
    }

    /// <summary>
    /// The house is upgraded: its price is paid and its new capacity shown.
    /// </summary>
    private void UpgradSpriteSceneRet(int cmd, S2C_Msg_UpgradSpriteScene_Ret ret)
    {
        if (!ret.bSucc)
        {
            MessageBoxHelper.HandleErr(ret.ErrorMsg);
            return;
        }
        CurrencyModel.ReduceMoney(ret.CostMoney);
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(UpgradeSuccLbid, ret.Caption.ToString()));
    }
}
