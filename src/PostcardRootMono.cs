/*
 * Applies a stored scale to a postcard. It passes the scale to a child PostcardConfig when one
 * exists, and otherwise scales its own transform.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class PostcardRootMono : MonoBehaviour
{
    public Vector2 scale;

    public PostcardRootMono()
    {
        // Defaults the scale to (1, 1).
        scale = Vector2.one;
    }

    public void Refresh()
    {
        PostcardConfig config = transform.ExComponetChild<PostcardConfig>();
        if (config != null)
        {
            config.scale = this.scale;
            // The config now carries the scale, so the root is reset to avoid scaling twice.
            this.transform.localScale = Vector3.one;
        }
        else
        {
            transform.localScale = scale;
        }
    }
}
