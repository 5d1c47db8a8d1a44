using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 小鸟动画
/// The birds that visit the garden: each child is a bird with its perch at its place in the
/// prefab. Init takes them off (hidden, away from their perches); FlyIn brings them flying in
/// from the left to sit; FlyOut (a tap on a sitting bird) sends them away to the right, and they
/// come back after backTime.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class BirdAnimation : MonoBehaviour
{
    [SerializeField]
    private float flyTime = 1.5f;
    [SerializeField]
    private float backTime = 10f;
    [SerializeField]
    private Vector3 flyOffset = new Vector3(600f, 200f, 0f);

    private Vector3[] m_perch;

    public void Init()
    {
        StopAllCoroutines();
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
        for (int i = 0; i < m_perch.Length; i++)
        {
            Transform bird = transform.GetChild(i);
            bird.gameObject.SetActive(true);
            bird.DOKill();
            bird.localPosition = m_perch[i] - flyOffset;
            bird.DOLocalMove(m_perch[i], flyTime);
        }
    }

    public void FlyOut()
    {
        if (m_perch == null)
        {
            Init();
        }
        for (int i = 0; i < m_perch.Length; i++)
        {
            Transform bird = transform.GetChild(i);
            bird.DOKill();
            bird.DOLocalMove(m_perch[i] + flyOffset, flyTime);
        }
        StopAllCoroutines();
        StartCoroutine(ComeBack());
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
