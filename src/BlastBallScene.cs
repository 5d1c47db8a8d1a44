using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 小游戏场景 (gba): the ball mini-game's screen. The game's pieces live under game_root, where the
/// scene puts BlastBallGameManager; it shows the round's score, the best score and the mini-game
/// money, and opens the pattern picker (BlastBallChoosePatternUI) that starts a round. Dragging on
/// touch_panel moves the fighter.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class BlastBallScene : SceneBase
{
    public override void Init()
    {
        base.Init();
        ParserNeedTrans("game_root", "score_lb", "best_score_lb", "money_lb", "touch_panel");
    }

    public override void Open()
    {
        base.Open();
        // The ground line and the bullet speed come from the mini-game's table, before any piece
        // reads them in its Start.
        var cfg = GameConfig.BlastBallBase(1, 1);
        Singleton<PlayerData>.Instance.blastBallData.bottomPos = cfg.GameBottomPos;
        Singleton<PlayerData>.Instance.blastBallData.bulletSpeed = cfg.BulletSpeed;
        Singleton<PlayerData>.Instance.blastBallData.score = 0;

        var manager = GlobalMonoSingleton<BlastBallGameManager>.Instance;
        manager.transform.SetParent(GetNode("game_root"), false);
        manager.state = BlastBallGameState.ToStart;

        Refresh();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshScore();
        RefreshMoney();
    }

    public void RefreshScore()
    {
        GetNode("score_lb").label = Singleton<PlayerData>.Instance.blastBallData.score.ToString();
        GetNode("best_score_lb").label = BlastBallModel.GetBestScore().ToString();
    }

    public void RefreshMoney()
    {
        GetNode("money_lb").label = BlastBallModel.GetBlastBallMoney().ToString();
    }

    /// <summary>
    /// A landing ball shakes the screen, the bigger the ball the harder.
    /// </summary>
    public void ShakeScreenAtLv(int lv)
    {
        Transform root = GetNode("game_root");
        root.DOKill(true);
        root.DOShakePosition(0.2f, 4f * lv);
    }

    IEnumerator OnDrag_touch_panel(Hashtable param)
    {
        var fighter = GlobalMonoSingleton<BlastBallGameManager>.Instance.fighterManager.curFighter;
        if (fighter != null && param["operation"] is Vector2)
        {
            var delta = (Vector2)param["operation"];
            fighter.ExComponet<FighterController>().MoveTo(fighter.localPosition.x + delta.x / AppSettingModel.NGUI2ScreenRatio);
        }
        yield break;
    }
}
