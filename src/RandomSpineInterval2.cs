/*
 * At random intervals, switches track 0 of the Spine skeleton to a looping animation. The
 * animation is picked at random from every animation in the skeleton data.
 */
using UnityEngine;
using System.Collections.Generic;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class RandomSpineInterval2 : MonoBehaviour
{
    public Vector2 randomInterval;

    List<string> m_randomAnimation;
    float m_curRemainTime;
    Spine.Unity.SkeletonAnimation m_skeletonAnim;

    void Awake()
    {
        m_skeletonAnim = GetComponent<Spine.Unity.SkeletonAnimation>();
        // Names are gathered in Awake so the list is ready before Start and the first Update.
        m_randomAnimation = new List<string>();
        foreach(var ani in m_skeletonAnim.skeleton.data.animations)
        {
            m_randomAnimation.Add(ani.name);
        }
    }
    // Use this for initialization
    void Start()
    {
        RandomTime();
    }

    // Update is called once per frame
    void Update()
    {
        m_curRemainTime -= Time.deltaTime;
        if (m_curRemainTime <= 0)
        {
            RandomTime();
            PlayAgain();
        }
    }

    public void RandomTime()
    {
        m_curRemainTime = RandomUtil.RandomFloat(randomInterval.x, randomInterval.y);
    }

    public void PlayAgain()
    {
        if (m_skeletonAnim != null)
        {
            var curAni = m_skeletonAnim.state.GetCurrent(0);
            // With no animations in the skeleton data the list is empty, and any index into it
            // throws.
            var randomAniName = m_randomAnimation[RandomUtil.RandomInt(0, m_randomAnimation.Count)];
            m_skeletonAnim.state.SetAnimation(0, randomAniName, true);
        }
    }
}
