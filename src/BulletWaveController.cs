/*
 * Moves a group of bullets straight up at the player's bullet speed, but only after StartMove is
 * called and while the game is Processing. Once the group is more than outdes units beyond any
 * side or top edge, or below the floor, it stops and returns each child bullet to the bullet pool.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class BulletWaveController : MonoBehaviour
{
    private float speed = 600;
    private bool bStart;
    //超出边界距离
    float outdes = 200;

    public float bottomPos;

    public void StartMove()
    {
        bStart = true;
    }

    // Use this for initialization
    void Start()
    {
        bottomPos = PlayerData.Instance.blastBallData.bottomPos;
        speed = PlayerData.Instance.blastBallData.bulletSpeed;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalMonoSingleton<BlastBallGameManager>.Instance.state != BlastBallGameState.Processing)
        {
            return;
        }
        if (!bStart)
        {
            return;
        }
        if (!bOutScreen())
        {
            transform.localPosition += new Vector3(0, speed, 0) * Time.deltaTime;
        }
        else
        {
            bStart = false;
            // childCount is read once before the loop. Only the children are freed; the group
            // object itself stays where it is.
            for (int i = 0, count = transform.childCount; i < count; i++)
            {
                GlobalMonoSingleton<BlastBallGameManager>.Instance.bulletPool.Free(transform.GetChild(i));
            }
        }

    }

    bool bOutScreen()
    {
        var screenSize = AppSettingModel.NGUIRealSize;
        // Example: on a 750 by 1334 screen with outdes 200, the group counts as out once y exceeds
        // 667 + 200 = 867.
        if (transform.localPosition.x < -screenSize.x / 2 - outdes
            || transform.localPosition.x > screenSize.x / 2 + outdes
            || transform.localPosition.y > screenSize.y / 2 + outdes
            || transform.localPosition.y < bottomPos - outdes)
        {
            return true;
        }
        return false;
    }
}
