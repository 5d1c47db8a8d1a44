using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 球管理: the balls of one round, on ball_root. SetRandLv picks the round's balls from the level
/// reached (blastBallData.randLv); they come on screen a few at a time (BlastBallBase
/// ScreenBallMaxCountBase) until RandBallCountBase + randLv have come, each of a random level from
/// 2 up (the Ball table) and needing more the further the player has got. A ball shot down splits into
/// two of the level below, worth ExploreAdValue of its first score; a level 1 ball just goes. Each
/// landing adds LandAdRateBase of a ball's first score to what it still needs. The round is passed
/// when no ball is left to come or to shoot.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class BallManager : MonoBehaviour
{
    private const string ballPath = "Prefab/BlastBall/Ball/ball_";

    /// <summary>
    /// Seconds between two balls coming on screen.
    /// </summary>
    private const float comeInterval = 1f;

    private List<Transform> m_balls = new List<Transform>();

    private Dictionary<int, GameObject> m_temps = new Dictionary<int, GameObject>();

    /// <summary>
    /// Balls of the round that have not come on screen yet.
    /// </summary>
    private int m_waitCount;

    private float m_comeTime;

    private bool m_bRunning;

    private int totalBallCount;

    public int ballCount
    {
        get { return m_balls.Count; }
    }

    private cfg_BlastBallBase Cfg
    {
        get { return GameConfig.BlastBallBase(1, 1); }
    }

    /// <summary>
    /// 随机关卡: starts a round at the level after the ones passed.
    /// </summary>
    public void SetRandLv()
    {
        Clear();
        m_waitCount = Cfg.RandBallCountBase + Singleton<PlayerData>.Instance.blastBallData.randLv;
        m_comeTime = comeInterval;
        m_bRunning = true;
    }

    void Update()
    {
        if (!m_bRunning || GlobalMonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }
        m_comeTime += Time.deltaTime;
        if (m_waitCount > 0 && m_balls.Count < Cfg.ScreenBallMaxCountBase && m_comeTime >= comeInterval)
        {
            m_comeTime = 0;
            m_waitCount--;
            ComeBall();
        }
        if (m_waitCount == 0 && m_balls.Count == 0)
        {
            m_bRunning = false;
            GlobalMonoSingleton<BlastBallGameManager>.Instance.GameSuc();
        }
    }

    /// <summary>
    /// A new ball of a random level drops in from one side, at a height between BallHeightMin and
    /// BallHeightMax, heading for the middle.
    /// </summary>
    private void ComeBall()
    {
        // Balls come in the upper levels; level 1 balls are only the pieces of a split.
        int maxLv = GameConfig.Ball_Num(1);
        int lv = RandomUtil.RandomIntClo(Mathf.Min(2, maxLv), maxLv);
        int score = RandomUtil.RandomIntClo(5, 10) * lv * (Singleton<PlayerData>.Instance.blastBallData.randLv + 1);
        var screenSize = AppSettingModel.NGUIRealSize;
        float side = RandomUtil.RandomInt(0, 2) == 0 ? -1f : 1f;
        float y = RandomUtil.RandomFloat(Cfg.BallHeightMin, Cfg.BallHeightMax);
        var ball = CreateBall(lv, score, new Vector3(side * screenSize.x / 2, y, 0));
        var ctrl = ball.ExComponet<BallControler>();
        ctrl.bOriginal = true;
        ctrl.xSpeed = -side * Mathf.Abs(ctrl.xSpeed);
        ctrl.ySpeed = 0;
        ctrl.StartMove();
    }

    private Transform CreateBall(int lv, int score, Vector3 pos)
    {
        GameObject temp;
        if (!m_temps.TryGetValue(lv, out temp))
        {
            temp = ResourcesMgr.LoadAsset<GameObject>(ballPath + lv + ".prefab");
            // Art without a collider of its own is given one the size of its level.
            if (temp.GetComponents<CircleCollider2D>().Length == 0)
            {
                temp.AddComponent<CircleCollider2D>().radius = 30 + 15 * lv;
            }
            m_temps[lv] = temp;
        }
        Transform ball = GameObject.Instantiate(temp).transform;
        ball.parent = transform;
        ball.localScale = Vector3.one;
        ball.localPosition = pos;
        totalBallCount++;
        ball.name = "ball_" + totalBallCount;
        ball.gameObject.tag = "ball";
        var ctrl = ball.ExAddMisCom<BallControler>();
        ctrl.SetBallLv(lv);
        ctrl.originalScore = score;
        ctrl.score = score;
        ctrl.RefreshScore();
        m_balls.Add(ball);
        return ball;
    }

    /// <summary>
    /// 爆炸分裂: the shot-down ball gives way to two balls of the level below, going apart.
    /// </summary>
    public void SplitBall(Transform ball)
    {
        if (!m_balls.Remove(ball))
        {
            return;
        }
        var ctrl = ball.ExComponet<BallControler>();
        ctrl.bParabola = false;
        if (ctrl.ballLv > 1)
        {
            int score = Mathf.Max(1, (int)(ctrl.originalScore * Cfg.ExploreAdValue));
            for (int dir = -1; dir <= 1; dir += 2)
            {
                var child = CreateBall(ctrl.ballLv - 1, score, ball.localPosition);
                var childCtrl = child.ExComponet<BallControler>();
                childCtrl.bOriginal = false;
                childCtrl.xSpeed = dir * Mathf.Abs(childCtrl.xSpeed);
                childCtrl.ySpeed = Mathf.Abs(ctrl.ySpeed) / 2;
                childCtrl.StartMove();
            }
        }
        // The shot-down ball stays, hidden, until its bomb effect has gone back to the pool.
        ball.localScale = Vector3.zero;
        Destroy(ball.gameObject, 1.5f);
    }

    /// <summary>
    /// 落地加值: every landing makes a ball need more shooting.
    /// </summary>
    public void BallLandAdValue(Transform ball)
    {
        var ctrl = ball.ExComponet<BallControler>();
        if (ctrl.score == 0)
        {
            return;
        }
        ctrl.score += Mathf.Max(1, (int)(ctrl.originalScore * Cfg.LandAdRateBase));
        ctrl.RefreshScore();
    }

    /// <summary>
    /// Forgets the round's balls; their objects go in the manager's root sweep.
    /// </summary>
    public void Clear()
    {
        m_balls.Clear();
        m_waitCount = 0;
        m_bRunning = false;
    }
}
