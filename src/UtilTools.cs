using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using XLua;

/// <summary>
/// 通用工具
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class UtilTools
{
    /// <summary>
    /// Follows each parameter stamped in front of a node's name, as OnEventHandle.SetAllParam
    /// writes them: "3_p_1001_p_item" is node "item" with parameter 0 "3" and parameter 1 "1001".
    /// </summary>
    const string ParamTag = "_p_";

    /// <summary>
    /// Parameter index of a node name, as text; null when the name carries no such parameter.
    /// </summary>
    public static string GetParam(string name, int index = 0)
    {
        if (string.IsNullOrEmpty(name) || index < 0)
            return null;
        string[] parts = name.Split(new[] { ParamTag }, System.StringSplitOptions.None);
        // The last part is the node's own name.
        return index < parts.Length - 1 ? parts[index] : null;
    }

    /// <summary>
    /// Parameter index of a node name as a number; 0 when it is missing or no whole number.
    /// </summary>
    public static int GetParamInt(string name, int index = 0)
    {
        int value;
        string param = GetParam(name, index);
        if (param != null && int.TryParse(param, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            return value;
        return 0;
    }

    /// <summary>
    /// The first node of that name under root, searched level by level (root itself included);
    /// null when there is none.
    /// </summary>
    public static Transform GetFirstTransByName(Transform root, string name)
    {
        if (root == null)
            return null;
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(root);
        while (queue.Count > 0)
        {
            Transform t = queue.Dequeue();
            if (t.name == name)
                return t;
            for (int i = 0; i < t.childCount; i++)
                queue.Enqueue(t.GetChild(i));
        }
        return null;
    }

    /// <summary>
    /// The bounds of the active widgets under trans (trans's own widget included), in trans's
    /// space; empty bounds at the origin when there are none.
    /// </summary>
    public static Bounds GetWidgetBoundsRelative(Transform trans)
    {
        Bounds bounds = new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        foreach (UIWidget widget in trans.GetComponentsInChildren<UIWidget>())
        {
            if (!widget.enabled)
                continue;
            int p = (int)widget.pivot;
            // Where the pivot sits in the widget's rect: (0,0) bottom left, (1,1) top right.
            float px = p % 3 * 0.5f;
            float py = 1f - p / 3 * 0.5f;
            float x0 = -px * widget.width;
            float y0 = -py * widget.height;
            float x1 = x0 + widget.width;
            float y1 = y0 + widget.height;
            Vector3[] corners =
            {
                new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0),
            };
            foreach (Vector3 corner in corners)
            {
                Vector3 point = trans.InverseTransformPoint(widget.transform.TransformPoint(corner));
                if (any)
                {
                    bounds.Encapsulate(point);
                }
                else
                {
                    bounds = new Bounds(point, Vector3.zero);
                    any = true;
                }
            }
        }
        return bounds;
    }

    /// <summary>
    /// Width and height of GetWidgetBoundsRelative.
    /// </summary>
    public static Vector2 GetWidgetSizeRelative(Transform trans)
    {
        return GetWidgetBoundsRelative(trans).size;
    }

    /// <summary>
    /// A colour from hex text "RRGGBB" or "RRGGBBAA" (a leading '#' is allowed); opaque when
    /// alpha is not given, white when the text is no colour.
    /// </summary>
    public static Color HexToColor(string hex)
    {
        if (hex != null && hex.StartsWith("#"))
            hex = hex.Substring(1);
        uint value;
        if (hex == null || (hex.Length != 6 && hex.Length != 8)
            || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
            return Color.white;
        if (hex.Length == 6)
            value = (value << 8) | 0xFF;
        return new Color32((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
    }

    /// <summary>
    /// The positions of the bits set in a mask, lowest first, counting from 0: 0b1010 gives 1, 3.
    /// </summary>
    public static List<int> ParseIntToBitPos(int mask)
    {
        List<int> positions = new List<int>();
        for (int bit = 0; bit < 32; bit++)
        {
            if ((mask & (1 << bit)) != 0)
                positions.Add(bit);
        }
        return positions;
    }

    /// <summary>
    /// Shows or hides the node's object; a missing node is ignored.
    /// </summary>
    public static void SetActive(Transform trans, bool active)
    {
        if (trans == null)
            return;
        if (trans.gameObject.activeSelf != active)
            trans.gameObject.SetActive(active);
    }
}
