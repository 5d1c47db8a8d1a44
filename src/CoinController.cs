/*
 * Simulates a dropped coin that bounces along the floor and off the side walls, then fades out and
 * returns to the coin pool. Touching an object tagged fighter collects it early. SetCoinLv must be
 * called each time a pooled coin is reused: it picks a random side direction, resets speeds and
 * the landing count, and restores full opacity. Update moves the coin until bComplete is set,
 * which happens once a bounce leaves a speed under 5 units per second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class CoinController : MonoBehaviour
{
    public int coinLv = 1;
    public int coinValue = 0;
    public float coinRadius;
    //碰撞边界默认为球一半
    public float xBorderPos;
    /// <summary>
    /// This default is replaced by the shared floor height in Start.
    /// </summary>
    public float bottomPos = -350;
    private float xSpeed = 200;
    private float ySpeed = 240;
    private float yDefaultSpeed = 400;
    private float yAcSpeed = -800;

    public int landTimes = 0;
    public float desRate = 0.5f;

    public bool bComplete;

    public void SetCoinLv(int lv, int value)
    {
        coinLv = lv;
        coinValue = value;

        // A result of 0 sends the coin right at 200; any other result sends it left at -200.
        var addDir = RandomUtil.RandomIntClo(0, 1);
        if (addDir == 0)
        {
            xSpeed = 200;
        }
        else
        {
            xSpeed = -200;
        }
        // Every reused coin starts with the same upward pop of 240 before gravity pulls it down.
        ySpeed = 240;

        landTimes = 0;

        bComplete = false;
        transform.ExComponet<UISprite>().alpha = 1;
        transform.ExComponet<TweenAlpha>().enabled = false;
    }

    // Use this for initialization
    void Awake()
    {
        coinRadius = transform.ExComponet<CircleCollider2D>().radius;
        var screenSize = AppSettingModel.NGUIRealSize;
        xBorderPos = screenSize.x / 2 - coinRadius;
    }

    void Start()
    {
        bottomPos = PlayerData.Instance.blastBallData.bottomPos;
    }

    // Update is called once per frame
    void Update()
    {
        // Unlike balls, coins ignore the game state and stop only through bComplete.
        if (bComplete)
        {
            return;
        }
        var oldPos = transform.localPosition;
        transform.localPosition += new Vector3(xSpeed, ySpeed, 0) * Time.deltaTime;
        if (bFullInSceen())
        {
            ySpeed += yAcSpeed * Time.deltaTime;
        }
        else
        {
            // At a side wall, x returns to the previous frame's value rather than being pinned to
            // the wall, and the direction flips.
            if (transform.localPosition.x < -xBorderPos)
            {
                transform.localPosition = new Vector3(oldPos.x, oldPos.y + ySpeed * Time.deltaTime,
                    0);
                xSpeed = -xSpeed;
                ySpeed += yAcSpeed * Time.deltaTime;
            }
            else if (transform.localPosition.x > xBorderPos)
            {
                transform.localPosition = new Vector3(oldPos.x, oldPos.y + ySpeed * Time.deltaTime, 0);
                xSpeed = -xSpeed;
                ySpeed += yAcSpeed * Time.deltaTime;
            }
            else
            {
                // Below the floor, y stays at the previous frame's height rather than snapping to
                // the floor, while the coin keeps sliding sideways.
                transform.localPosition = oldPos +
                                          new Vector3(xSpeed, 0, 0) * Time.deltaTime;
                // The first landing launches the coin at yDefaultSpeed. Each later landing scales
                // ySpeed by desRate. ySpeed is negative at that point, so its sign is flipped
                // and the coin bounces upward with less speed.
                if (landTimes == 0)
                {
                    ySpeed = yDefaultSpeed;
                }
                else
                {
                    ySpeed = -ySpeed * desRate;
                    // Example: falling at -40 gives a bounce of 20, and falling at -8 gives 4,
                    // which is under 5, so the coin stops. xSpeed keeps a magnitude of 200 here,
                    // so it is the vertical test that ends the bouncing.
                    if (Mathf.Abs(xSpeed) < 5f 
                        || Mathf.Abs(ySpeed) < 5f)
                    {
                        xSpeed = 0;
                        ySpeed = 0;
                        StartCoroutine(WaitForDes());
                        bComplete = true;
                    }
                }

                landTimes++;
            }
        }
    }

    /// <summary>
    /// After 5 s at rest, the coin starts its tweens through ExPlayITween. After 3 s more, it turns
    /// TweenAlpha off, returns to the pool and is hidden.
    /// </summary>
    IEnumerator WaitForDes()
    {
        yield return new WaitForSeconds(5);
        transform.ExPlayITween(true, null);
        yield return new WaitForSeconds(3);
        transform.ExComponet<TweenAlpha>().enabled = false;
        GlobalMonoSingleton<BlastBallGameManager>.Instance.coinPool.Free(transform);
        transform.ExSetActive(false);
    }

    bool bFullInSceen()
    {
        if (transform.localPosition.x >= -xBorderPos
            && transform.localPosition.x <= xBorderPos
            && transform.localPosition.y - coinRadius >= bottomPos)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The tip shows the coin's value 100 units above where the coin was, and the same value goes
    /// to AddMoney. The position is captured before the coin is hidden and freed.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "fighter")
        {
            var oldPos = transform.localPosition + new Vector3(0, 100, 0);

            transform.ExSetActive(false);
            GlobalMonoSingleton<BlastBallGameManager>.Instance.coinPool.Free(transform);

            var tip = GlobalMonoSingleton<BlastBallGameManager>.Instance.tipPool.Get();
            tip.ExComponet<TipController>().SetTipValue(coinValue, oldPos);

            GlobalMonoSingleton<BlastBallGameManager>.Instance.AddMoney(coinValue);
        }
    }
}
