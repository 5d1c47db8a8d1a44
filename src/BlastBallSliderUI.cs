using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 小游戏进度界面 (gba): the bar shown before a round. It asks the server for the mini-game's base
/// data (BlastBallModel.GetBlastBallMsgReq: level, money, best score, the fighter's power, rate,
/// speed and coin bonus) while the bar fills; once both are done it closes and the round starts
/// with a score of 0. A failed request shows the error and goes back to the pattern picker.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class BlastBallSliderUI : PopUIBase
{
    /// <summary>
    /// Seconds the bar takes to fill.
    /// </summary>
    private const float fillTime = 1f;

    private float m_progress;
    private bool m_bGetMsg;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans("slider", "progress_lb");
        BlastBallModel.onGetBlastBallMsgOver += OnGetBlastBallMsgOver;
    }

    public override void UnInit()
    {
        base.UnInit();
        BlastBallModel.onGetBlastBallMsgOver -= OnGetBlastBallMsgOver;
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_progress = 0;
        m_bGetMsg = false;
        Singleton<PlayerData>.Instance.blastBallData.score = 0;
        var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
        if (scene != null)
        {
            scene.RefreshScore();
        }
        Refresh();
        BlastBallModel.GetBlastBallMsgReq();
    }

    public override void Refresh()
    {
        base.Refresh();
        GetNode("slider").progressValue = m_progress;
        GetNode("progress_lb").label = (int)(m_progress * 100) + "%";
    }

    protected override void Update()
    {
        base.Update();
        if (m_progress < 1)
        {
            m_progress = Mathf.Min(1, m_progress + Time.deltaTime / fillTime);
            Refresh();
        }
        if (m_progress >= 1 && m_bGetMsg)
        {
            m_bGetMsg = false;
            Close();
            GlobalMonoSingleton<BlastBallGameManager>.Instance.StartGame();
        }
    }

    private void OnGetBlastBallMsgOver(bool bSucc, string err)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        if (bSucc)
        {
            m_bGetMsg = true;
            var scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene>();
            if (scene != null)
            {
                scene.Refresh();
            }
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
            Close();
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        }
    }
}
