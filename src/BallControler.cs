/*
 * Drives one ball in a falling-ball game. SetBallLv loads the ball's level from config, which sets
 * its horizontal speed, launch speed and gravity. While the game manager reports Processing,
 * Update moves the ball along a parabola and bounces it off the side walls by reversing xSpeed. On
 * reaching the floor, the ball is relaunched at its default vertical speed, and the ball manager,
 * a screen shake and a pooled landing effect are triggered. StartMove must be called before the
 * ball moves at all. Bullets call TakeDamage, which moves points from the ball into the player's
 * total; at zero the ball explodes, drops a coin and is passed to the ball manager's SplitBall.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class BallControler : MonoBehaviour
{
    /// <summary>
    /// Set by SetBallLv and passed to ShakeScreenAtLv on every landing.
    /// </summary>
    public int ballLv;
    public int originalScore;
    /// <summary>
    /// Points the ball still holds, shown on the score label. Zero means the ball has already
    /// exploded, and TakeDamage then refuses further hits.
    /// </summary>
    public int score;
    public float ballRadius;
    //碰撞边界默认为球一半
    private float xBorderPos;
    /// <summary>
    /// Floor height taken from shared player data in Start. A landing is detected when the ball's
    /// bottom edge would go below it.
    /// </summary>
    private float bottomPos;
    public float xSpeed;
    /// <summary>
    /// Vertical velocity in units per second. Each moving frame adds yAcSpeed to it, and each
    /// landing resets it to yDefaultSpeed.
    /// </summary>
    public float ySpeed;
    private float yDefaultSpeed;
    public float yAcSpeed;
    private float rotateSpeed;
    UILabel scoreText;
    /// <summary>
    /// Gates all motion in Update. StartMove sets it at once, WaitParabola sets it after a delay,
    /// and StartParabola sets it directly.
    /// </summary>
    public bool bParabola;
    public bool bOriginal;

    /// <summary>
    /// Copies the level's speeds from GameConfig.Ball but leaves ySpeed alone, so the new launch
    /// speed only applies from the next landing.
    /// </summary>
    public void SetBallLv(int ballLv)
    {
        var cfgBall = GameConfig.Ball(1, ballLv);
        xSpeed = cfgBall.xSpeed;
        yDefaultSpeed = cfgBall.ySpeed;
        yAcSpeed = cfgBall.yAcc;
        rotateSpeed = cfgBall.rSpeed;
        this.ballLv = ballLv;
    }

    // Use this for initialization
    void Awake()
    {
        ballRadius = transform.ExComponet<CircleCollider2D>().radius;
        scoreText = transform.ExChild("score", true).ExComponet<UILabel>();
        var screenSize = AppSettingModel.NGUIRealSize;
        // Largest centre x that keeps the whole ball on screen: with a 750-wide screen and radius
        // 40, it is 375 - 40 = 335.
        xBorderPos = screenSize.x / 2 - ballRadius;
    }

    void Start()
    {
        bottomPos = PlayerData.Instance.blastBallData.bottomPos;
        RefreshScore();
    }

    // Update is called once per frame
    void Update()
    {
        // Nothing moves and no speed changes while the game is not Processing.
        if (GlobalMonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }
        if (bParabola)
        {
            // The previous position is kept so that a wall or floor hit can rebuild this frame's
            // position from it.
            var oldPos = transform.localPosition;
            transform.localPosition += new Vector3(xSpeed, ySpeed, 0) * Time.deltaTime;
            // Still fully inside, so only gravity applies. With ySpeed 500, yAcSpeed -1000 and a
            // 0.02 s frame, the ball rises 10 units and ySpeed becomes 480.
            if (bFullInSceen())
            {
                ySpeed += yAcSpeed * Time.deltaTime;
            }
            else
            {
                // The wall checks run before the floor case, so a frame that crosses a wall and
                // the floor together counts as a wall hit. The ball is pinned to the wall, its
                // vertical step is redone from oldPos, and its direction flips.
                if (transform.localPosition.x < -xBorderPos)
                {
                    transform.localPosition = new Vector3(-xBorderPos, oldPos.y + ySpeed * Time.deltaTime,
                        0);
                    xSpeed = -xSpeed;
                    ySpeed += yAcSpeed * Time.deltaTime;
                }
                else if (transform.localPosition.x > xBorderPos)
                {
                    transform.localPosition = new Vector3(xBorderPos, oldPos.y + ySpeed * Time.deltaTime, 0);
                    xSpeed = -xSpeed;
                    ySpeed += yAcSpeed * Time.deltaTime;
                }
                else
                {
                    // Inside the walls but below the floor: the centre is set exactly one radius
                    // above the floor, sideways motion continues, and ySpeed is reset for the next
                    // arc.
                    transform.localPosition = new Vector3(oldPos.x, bottomPos + ballRadius, 0) +
                                              new Vector3(xSpeed, 0, 0) * Time.deltaTime;
                    ySpeed = yDefaultSpeed;
                    GlobalMonoSingleton<BlastBallGameManager>.Instance.ballManager.BallLandAdValue(transform);

                    var curScene =
                        GlobalMonoSingleton<SceneManager>.Instance
                            .GetCurScene<BlastBallScene>() as 
                            BlastBallScene;

                    curScene.ShakeScreenAtLv(ballLv);

                    // The landing effect is placed at floor height under the ball, and
                    // LandEffectWait returns it to its pool after 0.5 s.
                    var landEffect = GlobalMonoSingleton<BlastBallGameManager>.Instance.landEffectPool.Get();
                    landEffect.localPosition = new Vector3(transform.localPosition.x, bottomPos, 0);
                    landEffect.ExComponet<ParticleSystem>().Play();
                    StartCoroutine(LandEffectWait(landEffect));
                }
            }
        }
    }

    IEnumerator LandEffectWait(Transform effect)
    {
        yield return new  WaitForSeconds(0.5f);
        GlobalMonoSingleton<BlastBallGameManager>.Instance.landEffectPool.Free(effect);
    }

    /// <summary>
    /// A ball inside the walls starts its parabola at once, even if it is below the floor. A ball
    /// beyond a wall is first tweened to that wall over one second, and WaitParabola switches
    /// motion on as the tween ends.
    /// </summary>
    public void StartMove()
    {
        if (ySpeed > 0)
        {
            Debug.Log("yspeed:"+ySpeed);
        }
        if (bFullInSceen())
        {
            bParabola = true;
        }
        else
        {
            if (transform.localPosition.x < -xBorderPos)
            {
                transform.DOLocalMoveX(-xBorderPos, 1f);
                StartCoroutine(WaitParabola(1f));
            }
            else if (transform.localPosition.x > xBorderPos)
            {
                transform.DOLocalMoveX(xBorderPos, 1f);
                StartCoroutine(WaitParabola(1f));
            }
            else
            {
                bParabola = true;
            }
        }
    }

    public void StartParabola()
    {
        bParabola = true;
    }

    IEnumerator WaitParabola(float timeScle)
    {
        yield return new WaitForSeconds(timeScle);
        bParabola = true;
    }

    /// <summary>
    /// True only when the centre lies between both walls and the bottom edge is at or above the
    /// floor.
    /// </summary>
    bool bFullInSceen()
    {
        if (transform.localPosition.x >= -xBorderPos
            && transform.localPosition.x <= xBorderPos
            && transform.localPosition.y - ballRadius >= bottomPos)
        {
            return true;
        }
        return false;
    }

    public void RefreshScore()
    {
        scoreText.text = score.ToString();
    }

    /// <summary>
    /// Returns false only for a ball already at score 0, so the bullet passes through it. Example:
    /// a score of 5 hit for 2 drops to 3 and adds 2 to the player's total. A score of 2 hit for 5
    /// adds only 2, then the ball explodes.
    /// </summary>
    public bool TakeDamage(int damage)
    {
        if (score == 0)
        {
            return false;
        }

        if (score > damage)
        {
            score -= damage;
            RefreshScore();
            PlayerData.Instance.blastBallData.score += damage;
            var curScene =
                GlobalMonoSingleton<SceneManager>.Instance
                    .GetCurScene<BlastBallScene>() as
                    BlastBallScene;
            curScene.RefreshScore();
        }
        else
        {
            // The collider is turned off first so that no later bullet triggers on this ball.
            transform.ExComponet<CircleCollider2D>().enabled = false;
            PlayerData.Instance.blastBallData.score += score;
            var curScene =
                GlobalMonoSingleton<SceneManager>.Instance
                    .GetCurScene<BlastBallScene>() as
                    BlastBallScene;
            curScene.RefreshScore();
            // The score is zeroed after it is added to the total, so the same points cannot be
            // counted again and later hits return false.
            score = 0;

            RefreshScore();

            var bombEffect = GlobalMonoSingleton<BlastBallGameManager>.Instance.bombEffectPool.Get();
            bombEffect.localPosition = transform.localPosition;
            bombEffect.ExComponet<ParticleSystem>().Play();
            StartCoroutine(BombEffectWait(bombEffect));

            var coin = GlobalMonoSingleton<BlastBallGameManager>.Instance.ProduceCoin();
            coin.localPosition = transform.localPosition;

            Debug.Log("ball name: " + name +";  explore pos: "+transform.localPosition );

            // SplitBall runs after the coin and the bomb effect have been placed at the ball's
            // position.
            GlobalMonoSingleton<BlastBallGameManager>.Instance.ballManager.SplitBall(transform);

        }
        return true;
    }

    IEnumerator BombEffectWait(Transform bombEffect)
    {
        yield return new WaitForSeconds(1f);
        GlobalMonoSingleton<BlastBallGameManager>.Instance.bombEffectPool.Free(bombEffect);
    }
}
