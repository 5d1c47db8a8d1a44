/*
 * Plays a ribbon burst in waves: Play starts PlayWaves, which for each waveCount entry builds that
 * many hidden UITexture children with random textures and spins, starts Running to launch them,
 * then waits waveDelay. Running shows each child with a random scale, spin and parabolic flight,
 * and each flight's callback destroys its child. End sets bEnd so no new wave begins, stops the
 * last Running and destroys the children still in m_childList.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZENRIREN.Fun;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class RibbonEff : MonoBehaviour
{
    /// <summary>
    /// One entry per wave, giving the number of children built for it; the defaults make three
    /// waves of 20, 30 and 10.
    /// </summary>
    public List<int> waveCount = new List<int>() { 20, 30, 10 };
    public float waveDelay = 3f;
    public List<Texture> texList = new List<Texture>();
    public float xspeedBase = 300f;
    public float yspeedBase = 500f;
    public Vector2 scaleRandom = new Vector2(0.8f, 1.2f);
    public float reduceScale = 0.01f;
    public float intervalTime = 0.1f;

    //运动
    public float acc = -500;
    public float time = 2;
    public float fadeTime = 0.5f;
    public Vector2 rotateSpeed = new Vector2(180, 720);
    public float ySpeedAdd = 200;
    private bool bEnd;
    private Coroutine m_coroutin;
    public float k = 0.2f;

    private List<Transform> m_childList = new List<Transform>();

    void Start()
    {

    }

    public void Play()
    {
        bEnd = false;
        StartCoroutine(PlayWaves());
    }

    IEnumerator PlayWaves()
    {
        for (int wave = 0; wave < waveCount.Count; wave++)
        {
            if (bEnd)
                yield break;
            Debug.Log("wave: " + wave);
            // Clearing drops earlier waves' children from the list; those are still destroyed by
            // their own flight callbacks.
            m_childList.Clear();
            for (int i = 0; i < waveCount[wave]; i++)
            {
                GameObject go = new GameObject();
                go.transform.parent = transform;
                go.SetActive(false);
                go.transform.localScale = Vector3.one;
                float angle = RandomUtil.RandomFloat(0, 360);
                go.transform.localEulerAngles = new Vector3(0, 0, angle);
                go.name = (i + 1).ToString();
                m_childList.Add(go.transform);
                UITexture ut = go.transform.ExAddMisCom<UITexture>();
                int text = RandomUtil.RandomIntClo(0, texList.Count - 1);
                ut.mainTexture = texList[text];
            }
            m_coroutin = StartCoroutine(Running(wave));
            yield return new WaitForSeconds(waveDelay);
        }
    }

    public void Stop()
    {

    }

    IEnumerator Running(int wave)
    {
        // Later waves are smaller and slower: with reduceScale 0.01, wave 2 gives scale 0.98,
        // which is applied to both speeds and size.
        float scale = 1 - reduceScale * wave;
        for (int i = 0; i < m_childList.Count; i++)
        {
            Transform trans = m_childList[i];
            trans.gameObject.SetActive(true);
            int angle = RandomUtil.RandomIntClo(0, 360 - 1);
            float xAllspeed = RandomUtil.RandomFloat(-xspeedBase, xspeedBase) * scale;
            // ySpeedAdd shifts the range upward: with the defaults the y speed lies between -300
            // and 700 before scaling.
            float yAllspeed = (RandomUtil.RandomFloat(-yspeedBase, yspeedBase) + ySpeedAdd) * scale;
            float length = RandomUtil.RandomFloat(scaleRandom.x, scaleRandom.y) * scale;
            trans.localScale = new Vector3(length, length, length);
            int clockWise = RandomUtil.RandomIntClo(0, 1);
            float speed = RandomUtil.RandomFloat(rotateSpeed.x, rotateSpeed.y);
            if (clockWise != 0)
            {
                //逆时针
                speed = -speed;
            }
            FunAnimation.FunRotateSelf(trans, speed, time, null);
            FunAnimation.FunTextureFadeSelf(trans, fadeTime, time - fadeTime, null);
            FunAnimation.FunResistantParabolic2D(trans, xAllspeed, yAllspeed, acc, k, time, () =>
            {
                // Unity reports a destroyed object as null, so a child that was already destroyed,
                // for example by End, is skipped.
                if (trans != null)
                {
                    Destroy(trans.gameObject);
                }
            });
        }

        yield return null;
    }

    public void End()
    {
        bEnd = true;
        if (m_coroutin != null)
        {
            StopCoroutine(m_coroutin);
        }
        for (int i = m_childList.Count - 1; i >= 0; i--)
        {
            Transform trans = m_childList[i];
            if (trans != null)
            {
                // Detaching takes the child out of the hierarchy right away, since Destroy only
                // takes effect later in the frame.
                trans.parent = null;
                Destroy(trans.gameObject);
            }
            m_childList.RemoveAt(i);
        }
    }
}
