/*
 * Shows a fixed screen that, after 2.5 seconds, loads the loading scene through NextScene.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class HealthGameScene : SceneBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open()
    {
        base.Open();
        Refresh();
        // The string must match the NextScene method name.
        Invoke("NextScene", 2.5f);
    }

    public override void Close()
    {
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    void NextScene()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
    }
}
