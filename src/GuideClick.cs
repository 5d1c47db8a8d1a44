using System;
using UnityEngine;
using XLua;

/// <summary>
/// Put by GuideUI on the node a guide step points at: NGUI sends a tap to every component of the
/// node, so the screen's own handler runs and then this tells the guide.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideClick : MonoBehaviour
{
    public Action onClick;

    void OnClick()
    {
        if (onClick != null)
        {
            onClick();
        }
    }
}
