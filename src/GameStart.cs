/*
 * ShareSDK and SMSSDK are added as components of this object and passed to ShareLogin.Init and
 * SMSVerify.Init.
 */
using cn.sharesdk.unity3d;
using cn.SMSSDK.Unity;
using UnityEngine;
using XLua;

/// <summary>
/// 启动：第一个场景上的组件。建 UI 根，放置 AppDetech、SyncEventHelper 和调试菜单 FuncTest，初始化各服务，然后进入 LogoScene。
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GameStart : MonoBehaviour
{
    void Start()
    {
        // The UI root is made before anything below runs.
        UIRootMgr.GetUIRoot();
        gameObject.AddComponent<AppDetech>();
        gameObject.AddComponent<SyncEventHelper>();
        gameObject.AddComponent<FuncTest>();

        ShareLogin.Init(gameObject.AddComponent<ShareSDK>());
        SMSVerify.Init(gameObject.AddComponent<SMSSDK>());
        BuglyHelper.Init();
        YomobModel.Init();
        LocalNotificationModel.Init();
        PayModel.Init();
        PlatformBridge.Init();
        NetNotifyHandler.Init();

        // Loaded last, so every Init call above has already run when LogoScene starts loading.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LogoScene);
    }
}
