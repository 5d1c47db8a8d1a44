using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 菜单栏
/// The HUD's menu: each button opens what its name says. role_info_btn the player's profile
/// (StatisticsUI), setting_btn the settings, sign_btn the daily sign-in, pack_btn the package,
/// pay_btn the money packs (PayUI), vip_btn and auto_harv_btn the paid functions (PayUI on its
/// function tab), lottery_btn the lottery, inhome_btn the room, outdoor_btn the garden and
/// incubater_btn the incubator. Windows and scenes are opened by their WindowDef and SceneType.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class MenuUICM : CommonUIBase
{
    private void OpenWindow(WindowDef window)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(window);
    }

    private void LoadScene(SceneType scene)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(scene);
    }

    private void OpenPayFunction()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        PopUIBase ui = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.PayUI);
        if (ui != null)
        {
            ui.SendMessage("SetUIType", PayUIType.PayFunction, SendMessageOptions.DontRequireReceiver);
        }
    }

    IEnumerator OnClick_role_info_btn(Hashtable param)
    {
        OpenWindow(WindowDef.StatisticsUI);
        yield break;
    }

    IEnumerator OnClick_setting_btn(Hashtable param)
    {
        OpenWindow(WindowDef.SettingUI);
        yield break;
    }

    IEnumerator OnClick_sign_btn(Hashtable param)
    {
        OpenWindow(WindowDef.SignUI);
        yield break;
    }

    IEnumerator OnClick_pack_btn(Hashtable param)
    {
        OpenWindow(WindowDef.PackageUI);
        yield break;
    }

    IEnumerator OnClick_pay_btn(Hashtable param)
    {
        OpenWindow(WindowDef.PayUI);
        yield break;
    }

    IEnumerator OnClick_vip_btn(Hashtable param)
    {
        OpenPayFunction();
        yield break;
    }

    IEnumerator OnClick_auto_harv_btn(Hashtable param)
    {
        OpenPayFunction();
        yield break;
    }

    IEnumerator OnClick_lottery_btn(Hashtable param)
    {
        LoadScene(SceneType.LotteryScene);
        yield break;
    }

    IEnumerator OnClick_inhome_btn(Hashtable param)
    {
        LoadScene(SceneType.IndoorScene);
        yield break;
    }

    IEnumerator OnClick_outdoor_btn(Hashtable param)
    {
        LoadScene(SceneType.OutdoorScene);
        yield break;
    }

    IEnumerator OnClick_incubater_btn(Hashtable param)
    {
        LoadScene(SceneType.IncubatorScene);
        yield break;
    }
}
