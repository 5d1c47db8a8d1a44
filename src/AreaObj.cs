/*
 * Registers each area with the AreaManager singleton from Awake until OnDestroy, and answers point
 * queries against its 2D collider. These queries are random positions inside it (optionally
 * limited to a box around the parent), containment tests, and the collider point met on a line
 * toward its pivot.
 */
using UnityEngine;
using XLua;

//标记AreaManager类指定区域范围
[LuaCallCSharp]
[Hotfix]
public class AreaObj : MonoBehaviour
{
    public int depth;
    //区域类型，用于管理器
    public SpriteAreaType areaType;

    public Collider2D coll2D;
    
    void Awake()
    {
        Singleton<AreaManager>.Instance.Add(this);
        // When no collider is assigned in the inspector, it falls back to a BoxCollider2D on the
        // same object.
        if (coll2D == null)
        {
            coll2D = GetComponent<BoxCollider2D>();
        }
    }
    
    void Update()
    {

    }

    void OnDestroy()
    {
        Singleton<AreaManager>.Instance.Remove(this);
    }

    public Vector2 RandomPos()
    {
        return RandomPos(coll2D.bounds.min, coll2D.bounds.max);
    }

    public Vector2 RandomPosInScreen()
    {
        // Half the design size, mapped through the parent into world space, gives the upper
        // corner. Negating it gives a box symmetric about the world origin.
        Vector2 max = transform.parent.TransformPoint(AppSettingModel.DesignSize / 2);
        Vector2 min = -max;
        return RandomPos(min,max);
    }

    protected Vector2 RandomPos(Vector2 min,Vector2 max)
    {
        Bounds bounds = coll2D.bounds;
        // The collider bounds are clamped to the requested box before sampling.
        bounds.min = Vector2.Max(min, bounds.min);
        bounds.max = Vector2.Min(max, bounds.max);

        // It makes up to 20 random tries. OverlapPoint rejects points that are inside the bounding
        // box but outside a non-rectangular collider. If every try fails, the clamped centre is
        // returned, which may lie outside the collider.
        for (int i = 0; i < 20; i++)
        {
            float x = RandomUtil.RandomFloat(bounds.min.x, bounds.max.x);
            float y = RandomUtil.RandomFloat(bounds.min.y, bounds.max.y);
            Vector2 worldPos = new Vector2(x, y);
            if (coll2D.OverlapPoint(worldPos))
            {
                return worldPos;
            }
        }
        return bounds.center;
    }

    public bool OverlapPoint(Vector2 worldPoint)
    {
        return coll2D.OverlapPoint(worldPoint);
    }

    public Vector2 NearestPoint(Vector2 worldPoint)
    {
        // Traces from the given point to this object's pivot and returns where the line meets this
        // object's own collider. If no hit belongs to this transform, it returns Vector2.zero.
        RaycastHit2D[] hits = Physics2D.LinecastAll(worldPoint, transform.position);
        foreach (var item in hits)
        {
            if (item.transform == transform)
            {
                return item.point;
            }
        }
        return Vector2.zero;
    }

    public void ShowRed(bool bShow)
    {
    }

    public void ShowBlue(bool bShow)
    {
    }

    public  void ShowHighLight()
    {
    }
}
