using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 小游戏成功界面 (gba): the round is passed (the pass was sent by BlastBallGameManager.GameSuc).
/// Shows the round's score, the best score and the mini-game money; next_btn plays the next level,
/// main_menu goes back to the pattern picker, close_btn leaves the mini-game. As the fail window
/// does, closing clears the board.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class BlastBallGameSucUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
        ParserNeedTrans("score_lb", "best_score_lb", "money_lb");
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        GlobalMonoSingleton<BlastBallGameManager>.Instance.ClearAllObjects();
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        GetNode("score_lb").label = Singleton<PlayerData>.Instance.blastBallData.score.ToString();
        GetNode("best_score_lb").label = BlastBallModel.GetBestScore().ToString();
        GetNode("money_lb").label = BlastBallModel.GetBlastBallMoney().ToString();
    }

    IEnumerator OnClick_close_btn()
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(null);
        yield break;
    }

    IEnumerator OnClick_main_menu()
    {
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        yield break;
    }

    IEnumerator OnClick_next_btn()
    {
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        yield break;
    }
}
