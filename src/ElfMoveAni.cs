using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵收集动画
/// The garden elf being caught: MoveToTarget moves it by moveOffset (the way differs with the
/// place it stands, so OutdoorScene sets the offset for some places), shrinking as it goes, then
/// hides it and puts it back where it stood at its own size.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class ElfMoveAni : MonoBehaviour
{
    public Vector2 moveOffset = new Vector2(-55f, -15f);
    [SerializeField]
    private float moveTime = 0.5f;

    public void MoveToTarget()
    {
        StopAllCoroutines();
        StartCoroutine(Move());
    }

    private IEnumerator Move()
    {
        Vector3 start = transform.localPosition;
        Vector3 scale = transform.localScale;
        Vector3 end = start + (Vector3)moveOffset;
        for (float t = 0f; t < moveTime; t += Time.deltaTime)
        {
            float k = t / moveTime;
            transform.localPosition = Vector3.Lerp(start, end, k);
            transform.localScale = scale * (1f - k);
            yield return null;
        }
        gameObject.SetActive(false);
        transform.localPosition = start;
        transform.localScale = scale;
    }
}
