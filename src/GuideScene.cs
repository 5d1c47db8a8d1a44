/*
 * Runs the intro guide: each click on page1 fades out the next child of fade_out_root, and the
 * touch tips return when that fade ends. When the children run out, page2 fades in, types its
 * text, opens the rename window and, once it closes, shows the name and asks to create the role.
 * m_step and m_curStepTrans carry click progress, and the create-role and role-info handlers are
 * subscribed in Init and removed in Close. Role info arriving sets m_bOver after two seconds, and
 * the next click loads the outdoor scene.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using XLua;
using DG.Tweening;

[Hotfix]
[LuaCallCSharp]
public class GuideScene : SceneBase
{
    /// <summary>
    /// Index of the next fade_out_root child to fade out; Open resets it to 0.
    /// </summary>
    private int m_step;
    /// <summary>
    /// Last faded child, checked by NextStep so that clicks during a running fade are ignored.
    /// </summary>
    private Transform m_curStepTrans;
    private bool m_bOver;

    public override void Init()
    {
        base.Init();
        var childs = new[] {
            "page2",
            "fade_out_root", "fade_in_root",
            "touch_tips_root"
        };
        ParserNeedTrans(childs);

        // These handlers are removed in Close, not UnInit.
        GuideModel.OnCreateRole += OnCreateRole;
        LoginModel.OnGetRoleBaseInfo += OnGetRoleBaseInfo;
    }

    public override void Open()
    {
        base.Open();
        m_step = 0;
        m_bOver = false;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        GuideModel.OnCreateRole -= OnCreateRole;
        LoginModel.OnGetRoleBaseInfo -= OnGetRoleBaseInfo;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        GetNode("page2").SetActive(false);
    }

    private void OnCreateRole(bool succ, string err)
    {
        // Success chains into the role base info request. Failure hides page2 again, so the next
        // click reruns ChangeToPage2 and the rename flow.
        if (succ)
        {
            LoginModel.GetRoleBaseInfoReq();
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
            GetNode("page2").SetActive(false);
            SetNextTips(true);
        }
    }

    private void OnGetRoleBaseInfo(bool succ, string err)
    {
        if (succ)
        {
            // Gives a two second pause before the guide counts as finished.
            Invoke("GuideSceneOver", 2);
        }
        else
        {
            MessageBoxHelper.HandleErr(err);
        }
    }

    private void NextStep()
    {
        if (null != m_curStepTrans)
        {
            var fade = m_curStepTrans.GetComponent<FadeInOutMono>();
            if (fade.isRunning)
            {
                return;
            }
        }


        SetNextTips(false);
        bool fadeRes = false;
        // With three children, clicks at m_step 0, 1 and 2 fade each one. At m_step 3 FadeOut
        // returns false and page2 opens, and m_step stops rising, so later clicks land there
        // again.
        fadeRes |= FadeOut(m_step);
        if (!fadeRes)
        {
            ChangeToPage2();
            return;
        }

        m_step++;
    }

    private bool FadeIn(int step)
    {
        BetterTransform root = GetNode("fade_in_root");
        if(step >= root.childCount)
        {
            return false;
        }
        m_curStepTrans = root.GetChild(step);

        PlayFade(m_curStepTrans, FadeType.In, () => { SetNextTips(true); });
        return true;
    }

    private bool FadeOut(int step)
    {
        BetterTransform root = GetNode("fade_out_root");
        if (step >= root.childCount)
        {
            return false;
        }
        m_curStepTrans = root.GetChild(step);

        PlayFade(m_curStepTrans, FadeType.Out, () => { SetNextTips(true); });
        return true;
    }

    private void SetNextTips(bool active)
    {
        BetterTransform tips = GetNode("touch_tips_root");
        tips.active = active;
        if(active)
        {
            tips.transform.ExPlayITween(true);
        }
    }

    private void ChangeToPage2()
    {
        BetterTransform page2 = GetNode("page2");
        // Stops repeated clicks from restarting page2 while it is showing.
        if(page2.active)
        {
            return;
        }
        page2.SetActive(true);
        var lbRoot = page2.GetChild("lb_root");
        // Text stays hidden until page2 has faded in, and the name stays hidden until the rename
        // window closes.
        lbRoot.active = false;
        var content = lbRoot.GetChild("content");
        var name = (BetterTransform)lbRoot.GetChild("name");
        name.active = false;

        PlayFade(page2.transform, FadeType.In, () =>
         {
             lbRoot.active = true;
             content.transform.ExPlayLbWriterEff(() =>
             {
                 RenameUI dlg = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow<RenameUI>(WindowDef.RenameUI);
                 dlg.onCloseEvent += () =>
                 {
                     name.active = true;
                     (name.transform.ExChild("name")).ExSetLocalLabelParam(RoleModel.GetName());
                     name.transform.ExPlayLbWriterEff(() =>
                     {
                         // The reply comes back through OnCreateRole.
                         GuideModel.CreateRoleReq(RoleModel.GetName(), true);
                     });
                 };
             });
         });
    }

    private void PlayFade(Transform trans, FadeType type, Action onComplete = null)
    {
        FadeInOutMono fade = trans.ExAddMisCom<FadeInOutMono>();
        fade.fadeType = type;
        // The same 1.5 second time is set for both fade directions, and onComplete is replaced on
        // every call.
        fade.fadeInTime = 1.5f;
        fade.onComplete = onComplete;
        fade.Play();
    }

    private void GuideSceneOver()
    {
        SetNextTips(true);
        m_bOver = true;
    }

    private IEnumerator OnClick_page1(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // Once GuideSceneOver has run, a click leaves the scene instead of stepping.
        if (m_bOver)
        {
            //进入大厅
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
            yield break;
        }
        NextStep();
    }

}
