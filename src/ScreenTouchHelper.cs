using System;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class ScreenTouchHelper : GlobalMonoSingleton<ScreenTouchHelper>
{
    public event Action<Vector2> onTouchCallback;

    private void Update()
    {
        if (onTouchCallback == null)
        {
            return;
        }

        var mPos = Vector2.zero;

        #if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID

        
        if (Input.GetMouseButton(0))
        {
            mPos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
        }
        else if (Input.touchCount > 0)
        {
            var touch = Input.GetTouch(0);
            mPos = UICamera.currentCamera.ScreenToWorldPoint(touch.position);
        }
        
        
        #endif

        onTouchCallback(mPos);
    }
}
