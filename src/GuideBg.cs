/*
 * Aims the background material's _ClipRange0 at a target button, sizing it from the button's
 * UIWidget or else its BoxCollider2D. The background is only activated when one of these is found.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class GuideBg : MonoBehaviour
{

    public Transform background;
    public Transform targetButton;

    // Use this for initialization
    void Start()
    {
        BgClip();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void BgClip()
    {
        var material = background.GetComponent<Renderer>();
        if(material == null)
        {
            return;
        }
        // Half extents of 100 are kept when the target has neither a UIWidget nor a BoxCollider2D.
        var buttonWidth = 100.0f;
        var buttonHeight = 100.0f;
        var pos = Vector3.zero;
        var uiWidget = targetButton.GetComponent<UIWidget>();
        if (uiWidget != null)
        {
            background.gameObject.SetActive(true);
            buttonWidth = uiWidget.width / 2.0f;
            buttonHeight = uiWidget.height / 2.0f;
            pos = targetButton.position;
        }
        else
        {
            var collider2d = targetButton.GetComponent<Collider2D>();
            var box2d = collider2d as BoxCollider2D;
            if (box2d != null)
            {
                background.gameObject.SetActive(true);
                pos = box2d.bounds.center;
                buttonWidth = box2d.size.x / 2.0f;
                buttonHeight = box2d.size.y / 2.0f;
            }
        }

        var backLocalPos = material.transform.InverseTransformPoint(targetButton.position);
        // The x and y parts are the negated local offset of the button divided by its half size,
        // and z and w are one over the half size. For example, half size 100x50 at local (50,25)
        // gives (-0.5,-0.5,0.01,0.02). Writing sharedMaterial changes every renderer sharing that
        // material.
        material.sharedMaterial.SetVector("_ClipRange0", new Vector4(-backLocalPos.x / buttonWidth, -backLocalPos.y / buttonHeight, 1.0f / buttonWidth, 1.0f / buttonHeight));
    }

}
