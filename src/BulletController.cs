/*
 * Gives a bullet the player's current shot power. On touching an object tagged ball it applies
 * that damage, then hides itself and returns to the bullet pool, unless the ball was already at
 * score 0.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class BulletController : MonoBehaviour
{
    public int damage = 1;
    // Use this for initialization
    void Start()
    {
        damage = (int) PlayerData.Instance.blastBallData.fighterShootPower;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag== "ball")
        {
            var ball = collision.transform.ExComponet<BallControler>();
            var bRtn = ball.TakeDamage(damage);
            if (bRtn)
            {
                transform.ExSetActive(false);
                GlobalMonoSingleton<BlastBallGameManager>.Instance.bulletPool.Free(transform);
            }
        }
    }
}
