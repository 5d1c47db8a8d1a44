using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 引导遮挡: the mask of the running guide. Its bg (GuideBg) darkens the screen but for a hole
/// around the node the guide's current step points at; a tap on that node moves the guide on
/// (GuideClick). While the step's screen or node is not there, the mask is hidden and the game
/// can be played to reach it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideUI : PopUIBase
{
    private GuideBase m_guide;
    private Transform m_target;
    private GuideBg m_bg;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans("bg");
    }

    public void SetGuide(GuideBase guide)
    {
        m_guide = guide;
        SetTarget(null);
        Refresh();
    }

    public override void Close()
    {
        SetTarget(null);
        m_guide = null;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        SetTarget(m_guide == null ? null : m_guide.GetStepTarget());
    }

    protected override void Update()
    {
        base.Update();
        Refresh();
    }

    private void SetTarget(Transform target)
    {
        if (target == m_target)
        {
            return;
        }
        if (m_target != null)
        {
            var old = m_target.GetComponent<GuideClick>();
            if (old != null)
            {
                old.onClick = null;
            }
        }
        m_target = target;
        Transform bg = GetNode("bg");
        bg.gameObject.SetActive(target != null);
        if (target == null)
        {
            return;
        }
        target.ExAddMisCom<GuideClick>().onClick = OnClickTarget;

        if (m_bg == null)
        {
            // The mask draws with a clip material; one is made when the art brings none.
            var render = bg.ExAddMisCom<Renderer>();
            if (render.sharedMaterial == null)
            {
                render.sharedMaterial = new Material(Shader.Find("Unlit/Transparent Colored 1"));
            }
            m_bg = bg.gameObject.AddComponent<GuideBg>();
            m_bg.background = bg;
        }
        m_bg.targetButton = target;
        m_bg.BgClip();
    }

    private void OnClickTarget()
    {
        if (m_guide != null)
        {
            m_guide.OnClickTarget();
        }
    }
}
