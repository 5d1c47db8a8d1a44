using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 蓝鸟动画
/// The blue birds of the garden, as BirdAnimation's birds: Init takes them off, FlyIn brings them
/// to their perches (their places in the prefab), FlyOut sends them away until they come back
/// after backTime. bStart is on while they sit on their perches; Click (a tap on one) sends them
/// off only then, so a tap during a flight does nothing.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class BlueBirdAnimation : MonoBehaviour
{
    public bool bStart;

    [SerializeField]
    private float flyTime = 1.5f;
    [SerializeField]
    private float backTime = 10f;
    [SerializeField]
    private Vector3 flyOffset = new Vector3(-600f, 200f, 0f);

    private Vector3[] m_perch;

    public void Init()
    {
        StopAllCoroutines();
        bStart = false;
        if (m_perch == null || m_perch.Length != transform.childCount)
        {
            m_perch = new Vector3[transform.childCount];
            for (int i = 0; i < m_perch.Length; i++)
            {
                m_perch[i] = transform.GetChild(i).localPosition;
            }
        }
        for (int i = 0; i < m_perch.Length; i++)
        {
            Transform bird = transform.GetChild(i);
            bird.DOKill();
            bird.localPosition = m_perch[i] - flyOffset;
            bird.gameObject.SetActive(false);
        }
    }

    public void FlyIn()
    {
        if (m_perch == null)
        {
            Init();
        }
        StopAllCoroutines();
        bStart = false;
        for (int i = 0; i < m_perch.Length; i++)
        {
            Transform bird = transform.GetChild(i);
            bird.gameObject.SetActive(true);
            bird.DOKill();
            bird.localPosition = m_perch[i] - flyOffset;
            bird.DOLocalMove(m_perch[i], flyTime);
        }
        StartCoroutine(Land());
    }

    public void FlyOut()
    {
        if (m_perch == null)
        {
            Init();
        }
        StopAllCoroutines();
        bStart = false;
        for (int i = 0; i < m_perch.Length; i++)
        {
            Transform bird = transform.GetChild(i);
            bird.DOKill();
            bird.DOLocalMove(m_perch[i] + flyOffset, flyTime);
        }
        StartCoroutine(ComeBack());
    }

    public void Click()
    {
        if (bStart)
        {
            FlyOut();
        }
    }

    private IEnumerator Land()
    {
        yield return new WaitForSeconds(flyTime);
        bStart = true;
    }

    private IEnumerator ComeBack()
    {
        yield return new WaitForSeconds(flyTime);
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(false);
        }
        yield return new WaitForSeconds(backTime);
        FlyIn();
    }
}
