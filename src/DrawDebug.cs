/*
 * Static debug-drawing entry points for lines, shapes and polygons, each taking a color and a
 * duration that defaults to 10; every body is empty, so calls return at once without drawing.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class DrawDebug
{
    public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 10)
    {
    }

    public static void DrawLines(Vector3[] pts, Color color, float duration = 10)
    {
    }

    public static void DrawShape(Vector3 pt, float r, Color color, float duration = 10)
    {
    }

    public static void DrawShape2D(Vector3 pt, float r, Color color, float duration = 10)
    {
    }

    public static void DrawShapes(Vector3[] pts, float r, Color color, float duration = 10)
    {
    }

    public static void DrawPoly(Vector3 pt, Color color, float r, int count, float duration = 10)
    {
    }

    public static void DrawPoly2D(Vector3 pt, Color color, float r, int count, float duration = 10)
    {
    }
}
