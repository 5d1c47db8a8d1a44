/*
 * Keeps this object under the pointer: each frame it moves to the UI camera's world point of the
 * held left mouse button or the first touch, and once neither is present it calls releaseAction a
 * single time.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 鼠标摇杆
/// </summary>
[Hotfix]
class FollowMouseMove : MonoBehaviour
{
    public System.Action releaseAction;

    public Vector3 v3;

    void Awake()
    {
        if (GetTouchPositon(ref v3))
        {
            transform.position = v3;
        }
    }

    bool GetTouchPositon(ref Vector3 v3)
    {
        if (Input.GetMouseButton(0))
        {
            // Mouse button 0 is checked first, so a held mouse wins over any touches.
            v3 = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
            return true;
        }
        else if (Input.touchCount > 0)
        {
            v3 = UICamera.currentCamera.ScreenToWorldPoint(Input.GetTouch(0).position);
            return true;
        }
        return false;
    }

    public void Update()
    {
        if (GetTouchPositon(ref v3))
        {
            transform.position = v3;
        }
        else
        {
            if (releaseAction != null)
            {
                releaseAction();
                releaseAction = null;
            }
        }
    }
}
