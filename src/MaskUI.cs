/*
 * A blocking mask window with a counter of its openings. Each MaskUIHelper.Open opens it and
 * raises the count, and each MaskUIHelper.Close lowers it; only when the count reaches zero is the
 * root hidden and the window closed. Every Open restarts DelayShow, which shows the root after one
 * second unless the current scene is LoadingScene. After 15 more seconds it shows a message whose
 * callback closes the mask, exits login and loads LoadingScene.
 */
using UnityEngine;
using System.Collections;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MaskUI : PopUIBase
{
    /// <summary>
    /// Raised by each Open, lowered by CloseIndex, and reset to 0 by Close. Two opens need two
    /// CloseIndex calls before closing starts.
    /// </summary>
    private int m_openCount;

    private BetterTransform m_rootNode;

    public override void Init()
    {
        base.Init();

        string[] needTrans =
        {
            "root",
        };

        ParserNeedTrans(needTrans);

        m_rootNode = GetNode("root");
    }

    public override void Open(object[] param)
    {
        base.Open(param);

        StopCoroutine("DelayShow");

        StartCoroutine("DelayShow");

        m_openCount++;
        Refresh();
    }

    public override void Close()
    {
        base.Close();

        m_openCount = 0;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
    }

    protected override void PlayOpenMusic(bool bOpen)
    {
    }

    public void CloseIndex()
    {
        --m_openCount;
        if (m_openCount <= 0)
        {
            m_openCount = 0;
            // A coroutine can only start on an active object, so an already hidden mask just keeps
            // its count at 0.
            if(gameObject != null && gameObject.activeSelf)
            { 
                StartCoroutine(DelayCloseIE());
            }
        }
    }

    IEnumerator DelayCloseIE()
    {
        // Stops the pending show and hides the root, so a mask that has already shown closes too;
        // the loop then waits in 0.5 second steps while the root is still shown before closing.
        StopCoroutine("DelayShow");
        if (m_rootNode != null)
        {
            m_rootNode.active = false;
        }
        while (m_rootNode != null && m_rootNode.active)
        {
            yield return new WaitForSeconds(0.5f);
        }

        Close();
    }

    IEnumerator DelayShow()
    {
        m_rootNode.active = false;
        yield return new WaitForSeconds(1f);
        if (!(GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() is LoadingScene))
        {
            m_rootNode.active = true;
        }
        yield return new WaitForSeconds(15f);
        MessageBoxHelper.HandleLog(LanguageModel.GetLabel(349), null, () =>
        {
            Close();
            LoginModel.ExitLogin();
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene, null);
        });
    }
}

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MaskUIHelper
{
    public static void Open()
    {
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MaskUI);
    }

    /// <summary>
    /// Does nothing when no MaskUI window exists; otherwise it lowers the open count by one.
    /// </summary>
    public static void Close()
    {
        var ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<MaskUI>(WindowDef.MaskUI);
        if (ui != null)
        {
            ui.CloseIndex();
        }
    }
}
