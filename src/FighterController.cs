using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 飞机: stands on the ground line, follows the player's drag (MoveTo) at rSpeed and shoots a wave
/// of bullets straight up shootPerSecond times a second, each wave BlastBallBase FighterShootWave
/// bullets side by side, spread wider than its body (so a ball coming at it low is shot first). A
/// ball that touches it costs one hp; at none left the round is lost. Coins that touch it are
/// collected by the coins themselves.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class FighterController : MonoBehaviour
{
    /// <summary>
    /// Balls it can take before the round is lost.
    /// </summary>
    public int hp = 3;

    /// <summary>
    /// Move speed toward the dragged place, in units a second.
    /// </summary>
    public float rSpeed;

    public int shootPerSecond;

    /// <summary>
    /// Room between two bullets of one wave.
    /// </summary>
    private const float bulletSpace = 80f;

    private float m_shootTime;

    private float m_targetX;

    private float m_halfWidth;

    private List<Transform> m_waves = new List<Transform>();

    void Awake()
    {
        gameObject.tag = "fighter";
        // As NGUI sizes a widget's collider, the body is as big as the fighter's sprite.
        var box = transform.ExComponet<BoxCollider2D>();
        var sprite = transform.ExComponet<UISprite>();
        if (sprite != null)
        {
            box.size = new Vector2(sprite.width, sprite.height);
        }
        m_halfWidth = box.size.x / 2f;
    }

    void Start()
    {
        var data = Singleton<PlayerData>.Instance.blastBallData;
        shootPerSecond = data.fighterShootFre;
        rSpeed = data.fighterSpeed;
        m_targetX = transform.localPosition.x;
    }

    void Update()
    {
        if (GlobalMonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }
        var pos = transform.localPosition;
        if (pos.x != m_targetX)
        {
            float step = rSpeed * Time.deltaTime;
            pos.x = Mathf.Abs(m_targetX - pos.x) <= step ? m_targetX : pos.x + Mathf.Sign(m_targetX - pos.x) * step;
            transform.localPosition = pos;
            Restrict();
        }

        if (shootPerSecond <= 0)
        {
            return;
        }
        m_shootTime += Time.deltaTime;
        float interval = 1f / shootPerSecond;
        if (m_shootTime >= interval)
        {
            m_shootTime -= interval;
            ShootBullet(GameConfig.BlastBallBase(1, 1).FighterShootWave, transform.localPosition + new Vector3(0, m_halfWidth, 0));
        }
    }

    /// <summary>
    /// Where the player dragged the fighter to (in the manager's units).
    /// </summary>
    public void MoveTo(float x)
    {
        m_targetX = x;
    }

    /// <summary>
    /// Keeps the whole fighter on screen.
    /// </summary>
    public void Restrict()
    {
        float border = AppSettingModel.NGUIRealSize.x / 2 - m_halfWidth;
        var pos = transform.localPosition;
        if (pos.x < -border || pos.x > border)
        {
            pos.x = Mathf.Clamp(pos.x, -border, border);
            transform.localPosition = pos;
            m_targetX = pos.x;
        }
    }

    /// <summary>
    /// Fires one wave of level bullets side by side from pos. A wave is an empty holder that
    /// BulletWaveController moves up; holders whose bullets have all been taken back are dropped.
    /// </summary>
    public void ShootBullet(int level, Vector3 pos)
    {
        var manager = GlobalMonoSingleton<BlastBallGameManager>.Instance;
        for (int i = m_waves.Count - 1; i >= 0; i--)
        {
            if (m_waves[i] == null || m_waves[i].childCount == 0)
            {
                if (m_waves[i] != null)
                {
                    Destroy(m_waves[i].gameObject);
                }
                m_waves.RemoveAt(i);
            }
        }

        var wave = new GameObject("wave").transform;
        wave.parent = manager.GetBulletRoot();
        wave.localScale = Vector3.one;
        wave.localPosition = pos;
        m_waves.Add(wave);
        for (int i = 0; i < level; i++)
        {
            Transform bullet = manager.bulletPool.Get();
            bullet.parent = wave;
            bullet.localPosition = new Vector3((i - (level - 1) / 2f) * bulletSpace, 0, 0);
            bullet.ExAddMisCom<BoxCollider2D>();
            bullet.ExAddMisCom<BulletController>();
            bullet.ExSetActive(true);
        }
        wave.gameObject.AddComponent<BulletWaveController>().StartMove();
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag != "ball" || GlobalMonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }
        var ball = collision.transform.ExComponet<BallControler>();
        if (ball == null || ball.score == 0)
        {
            return;
        }
        hp--;
        if (hp <= 0)
        {
            GlobalMonoSingleton<BlastBallGameManager>.Instance.GameFail();
        }
    }
}
