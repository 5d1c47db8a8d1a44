/*
 * Restarts the current Spine animation on track 0 after a random delay taken from randomInterval.
 * Update counts the delay down by frame time, then draws a new delay.
 */
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class RandomSpineInterval : MonoBehaviour
{
    public Vector2 randomInterval;
    float m_curRemainTime;
    Spine.Unity.SkeletonAnimation m_skeletonAnim;
    // Use this for initialization
    void Start()
    {
        RandomTime();
        m_skeletonAnim = GetComponent<Spine.Unity.SkeletonAnimation>();
    }

    // Update is called once per frame
    void Update()
    {
        m_curRemainTime -= Time.deltaTime;
        if(m_curRemainTime<=0)
        {
            RandomTime();
            PlayAgain();
        }
    }

    public void RandomTime()
    {
       m_curRemainTime =  RandomUtil.RandomFloat(randomInterval.x, randomInterval.y);
    }

    public void PlayAgain()
    {
        if(m_skeletonAnim != null)
        {
            // Assumes track 0 already has an entry; its animation plays again from the start
            // without looping.
            var curAni = m_skeletonAnim.state.GetCurrent(0);
            var ani = curAni.animation;
            m_skeletonAnim.state.SetAnimation(0, ani.name, false);
        }
    }
}
