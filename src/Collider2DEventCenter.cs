/*
 * A global singleton that checks each frame for a left mouse press or release. On either event it
 * raycasts through the current NGUI camera against 2D colliders. It tints the hit object's sprite
 * gray on press, back to white on release, and logs the object's name.
 */
using SuperFighter;
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class Collider2DEventCenter : GlobalMonoSingleton<Collider2DEventCenter>
{
    // Use this for initialization
    void Start () {
    }
	
    // Update is called once per frame
    void Update () {
      bool down=Input.GetMouseButtonDown(0);
      bool up = Input.GetMouseButtonUp(0);

      if (down || up)
      {
        UICamera uiCamera = UICamera.current;
        Camera currentCamera = UICamera.currentCamera;

        if (uiCamera == null || currentCamera == null)
        {
            return;
        }
        // Only layers that the camera renders and the UICamera accepts events from can be hit.
        int mask = currentCamera.cullingMask & (int)uiCamera.eventReceiverMask;
        float distance = uiCamera.rangeDistance;
        // A range of zero or less falls back to the camera's full clip depth, from near plane to
        // far plane.
        if (distance < 0.000001f)
        {
          distance = currentCamera.farClipPlane - currentCamera.nearClipPlane;
        }
        Ray ray = currentCamera.ScreenPointToRay(Input.mousePosition);

        var raycastHitInfo=Physics2D.Raycast(ray.origin, ray.direction, distance, mask);
        if (raycastHitInfo.collider != null)
        {
          var go = raycastHitInfo.collider.gameObject;
          // GetComponentInChildren also checks the hit object itself before its children.
          var uiSprite= go.transform.GetComponentInChildren<UISprite>();
          if (down)
          {

            uiSprite.color = Color.gray;
            Debug.Log("click " + go.name);
          }
          else
          {

            uiSprite.color = Color.white;
            Debug.Log("release " + go.name);

          }
        }
      }
    }
}
