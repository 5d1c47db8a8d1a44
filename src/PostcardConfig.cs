using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 明信片配置
/// Sits at the root of a normal or area postcard prefab. The card's pictures hang under
/// "scale_root": the layers "1", "2", ... that PostcardHelper fills, and the "friend" picture.
/// scale scales scale_root, size is the card's size at that scale, and depth lifts every widget of
/// the card above a given depth while keeping the order the prefab gives them.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class PostcardConfig : MonoBehaviour
{
    private const string ScaleRootName = "scale_root";
    private const string FriendNodeName = "friend";

    /// <summary>
    /// 卡片尺寸 (at scale one).
    /// </summary>
    [SerializeField]
    private Vector2 m_size = PostcardHelper.Size;

    private Vector2 m_scale = Vector2.one;

    private int m_depth;

    /// <summary>
    /// Each widget's depth as the prefab has it, taken the first time the card's depth is set; the
    /// card's depth is added to it.
    /// </summary>
    private Dictionary<UIWidget, int> m_prefabDepth = new Dictionary<UIWidget, int>();

    /// <summary>
    /// The card's size as shown, i.e. its size at scale one times scale.
    /// </summary>
    public Vector2 size
    {
        get { return new Vector2(m_size.x * m_scale.x, m_size.y * m_scale.y); }
    }

    public Vector2 scale
    {
        get { return m_scale; }
        set
        {
            m_scale = value;
            ScaleRoot.localScale = new Vector3(value.x, value.y, 1f);
        }
    }

    /// <summary>
    /// The lowest depth of the card's widgets.
    /// </summary>
    public int depth
    {
        get { return m_depth; }
        set
        {
            m_depth = value;
            UIWidget[] widgets = GetComponentsInChildren<UIWidget>(true);
            for (int i = 0; i < widgets.Length; i++)
            {
                UIWidget widget = widgets[i];
                int prefabDepth;
                if (!m_prefabDepth.TryGetValue(widget, out prefabDepth))
                {
                    prefabDepth = widget.depth;
                    m_prefabDepth[widget] = prefabDepth;
                }
                widget.depth = value + prefabDepth;
            }
        }
    }

    /// <summary>
    /// Shows the friend of the card in its "friend" picture, or hides that picture when the card
    /// has no friend.
    /// </summary>
    public void SetFriend(FriendType type)
    {
        Transform friend = ScaleRoot.ExChild(FriendNodeName);
        if (friend == null)
            return;
        if (type == FriendType.None || type == FriendType.Max)
        {
            friend.ExSetActive(false);
            return;
        }
        friend.ExSetActive(true);
        friend.ExAddMisCom<UITexture>();
        friend.ExSetIconPrefectAsync(FriendHelper.GetFriendBodyIcon(type));
    }

    /// <summary>
    /// The card's "scale_root", or the card itself when it has none.
    /// </summary>
    private Transform ScaleRoot
    {
        get
        {
            Transform root = transform.Find(ScaleRootName);
            return root != null ? root : transform;
        }
    }
}
