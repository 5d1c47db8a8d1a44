using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using XLua;

/// <summary>
/// 摆件动画
/// A garden ornament whose parts (its children) can take off: Init puts every part back in its
/// place; ChoseFly picks one part at random, which flies up and settles back again.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class ObjAnimation : MonoBehaviour
{
    /// <summary>How high a part flies and how long the flight takes there and back.</summary>
    [SerializeField]
    private float flyHeight = 40f;
    [SerializeField]
    private float flyTime = 0.4f;

    private readonly Dictionary<Transform, Vector3> m_rest = new Dictionary<Transform, Vector3>();

    public void Init()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform part = transform.GetChild(i);
            Vector3 rest;
            if (m_rest.TryGetValue(part, out rest))
            {
                part.DOKill();
                part.localPosition = rest;
            }
            else
            {
                m_rest[part] = part.localPosition;
            }
        }
    }

    public void ChoseFly()
    {
        if (transform.childCount == 0)
        {
            return;
        }
        Init();
        Transform part = transform.GetChild(Random.Range(0, transform.childCount));
        Vector3 rest = m_rest[part];
        part.DOLocalMoveY(rest.y + flyHeight, flyTime).OnComplete(() =>
        {
            part.DOLocalMoveY(rest.y, flyTime);
        });
    }
}
