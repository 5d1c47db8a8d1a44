/*
 * Shows a postcard full screen by cloning the transform passed as the first Open parameter and
 * fitting the clone under postcard_root. Open destroys the clone from any earlier opening before
 * making a new one. ComputeFullScreen turns landscape cards 90 degrees, so the card's width runs
 * along the screen height, then scales the card to fit.
 */
using XLua;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Hotfix]
[LuaCallCSharp]
public class PostcardFullScreenUI : PopUIBase
{
    private Transform m_iconRoot = null;
    private Transform m_postcard = null;
    public override void Init()
    {
        base.Init();
        m_iconRoot = transform.ExChild("postcard_root", true);
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        if (m_postcard != null)
        {
            Object.Destroy(m_postcard.gameObject);
            m_postcard = null;
        }

        m_postcard = GetParam<Transform>(0, param);
        m_postcard = Object.Instantiate(m_postcard);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }
    public override void UnInit()
    {
        base.UnInit();
    }
    public override void Refresh()
    {
        base.Refresh();
        ComputeFullScreen();
    }

    public void ComputeFullScreen()
    {
        UITexture postcardTex = m_postcard.GetComponent<UITexture>();
        if (postcardTex != null)
        {
            // Clears the texture's anchors and centres its pivot, so it sits on the root's origin
            // and its size is not tied to other widgets.
            postcardTex.SetAnchor((GameObject)null, 0, 0, 0, 0);
            postcardTex.pivot = UIWidget.Pivot.Center;
            postcardTex.ExMakePixelPrefect();
        }
        PostcardConfig cardConfig = m_postcard.GetComponent<PostcardConfig>();

        Vector2 postcardSize = Vector2.zero;
        if (cardConfig != null)
        {
            postcardSize = cardConfig.size;
        }
        else
        {
            postcardSize = UtilTools.GetWidgetSizeRelative(m_postcard);
        }
        Vector2 screenSize = AppSettingModel.NGUIRealSize;

        float scale_x = 1f;
        float scale_y = 1f;
        // Rotated landscape cards compare their width with the screen height and their height with
        // the screen width. A 1000 x 600 card on a 1280 x 720 screen gives scale_x = 1280 / 600 =
        // 2.13 and scale_y = 720 / 1000 = 0.72.
        if (postcardSize.x / postcardSize.y > 1f)
        {
            scale_x = screenSize.x / postcardSize.y;
            scale_y = screenSize.y / postcardSize.x;
            m_iconRoot.transform.localEulerAngles = new Vector3(0f, 0f, 90f);
        }
        else
        {
            scale_x = screenSize.x / postcardSize.x;
            scale_y = screenSize.y / postcardSize.y;
            m_iconRoot.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
        }

        // The smaller ratio keeps the whole card on screen; in the example, 0.72 makes the rotated
        // card 720 tall and 432 wide.
        float target_scale = (scale_x < scale_y) ? scale_x : scale_y;


        // Cards with a PostcardConfig get the scale, and a depth one above this popup, through
        // that component, so the root stays at scale one and the scale is not applied twice. Other
        // cards are scaled through the root.
        if (cardConfig != null)
        {
            cardConfig.depth = GetDepth() + 1;
            cardConfig.scale = cardConfig.scale * target_scale;
            m_iconRoot.localScale = Vector3.one;
        }
        else
        {
            m_iconRoot.localScale = target_scale * Vector3.one;
        }


        m_postcard.ExSetParent(m_iconRoot);
    }

    IEnumerator OnClick_bg(Hashtable param)
    {
        Close();
        yield break;
    }
}
