/*
 * Drives the login screen. Init looks up the three input fields under normal_login and subscribes
 * to four LoginModel result events, and UnInit removes them again, so the two calls must pair.
 * Refresh, run on every Open, draws the clause toggle, chooses the login tab from the last saved
 * account and shows the version. Click handlers check the clause flag or the typed account and
 * password, then ask LoginModel to log in, register or reset a password; results come back through
 * the subscribed handlers. A successful login loads the guide scene when no role exists, otherwise
 * it requests role info, whose success loads the outdoor scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class LoginScene : SceneBase
{
    /// <summary>
    /// Filled from the last saved account by RefreshLoginPattern and read by the register, reset
    /// and confirm handlers.
    /// </summary>
    UIInput              m_loginAcc;
    UIInput              m_loginPsw;
    /// <summary>
    /// Read only by the reset-password handler, as the new password.
    /// </summary>
    UIInput              m_loginNewPsw;
    /// <summary>
    /// Starts true. While false, every login button stops at CheckLogin. The clause_ok button flips
    /// it, and the CheckLogin dialog callback sets it back to true.
    /// </summary>
    bool                 m_clause = true;

    public override void Init()
    {
        base.Init();

        // The list holds the one node name, normal_login.
        string[] plist = new string[]{ "normal_login"};
		ParserNeedTrans(plist);

        // All three inputs sit under normal_login, so GetNode("normal_login") must resolve before
        // these lookups.
        m_loginAcc = GetNode("normal_login").GetChild("account").GetComponetInChild<UIInput>();
        m_loginPsw = GetNode("normal_login").GetChild("password").GetComponetInChild<UIInput>();
        m_loginNewPsw = GetNode("normal_login").GetChild("npassword").GetComponetInChild<UIInput>();

        // Static events keep this scene reachable until UnInit removes the same four handlers.
        LoginModel.OnRegisterOver       += OnRegister;   
        LoginModel.OnLoginOver          += OnLogin;
        LoginModel.OnResetPasswordOver  += OnResetPassword;
        LoginModel.OnGetRoleBaseInfo    += OnGetRoleBaseInfo;
    }

    public override void Open()
    {
        base.Open();
        Refresh();
    }

    public override void Close()
    {
        base.Close();  
    }

    public override void UnInit()
    {
        base.UnInit();

        LoginModel.OnRegisterOver   -= OnRegister;  
        LoginModel.OnLoginOver      -= OnLogin;
        LoginModel.OnResetPasswordOver  -= OnResetPassword;
        LoginModel.OnGetRoleBaseInfo    -= OnGetRoleBaseInfo;
    }

    public override void Refresh()
    {
        base.Refresh();
        RefreshClause();
        RefreshLoginPattern();
        RefreshVersion();

        // The tab switch button is shown only when AppConfig is not a release build.
        GetNode("change_tab_btn").active = !Singleton<AppConfig>.Instance.isRelease;

        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.NoteUI);
    }

    /// <summary>
    /// Shows an OK box with a fixed success text, or with the server's error on failure.
    /// </summary>
    void OnRegister(bool succ,string err)
    {
        MessageBoxParam param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        if(succ)
        {
            param.content = "Register succ !!!";
        }
        else
        {
            param.content = err;
        }
        
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI,param);
    }

    /// <summary>
    /// Removes the mask on both outcomes. Only the visitor, WeChat and QQ buttons open it. With a
    /// role, the scene waits for OnGetRoleBaseInfo before leaving.
    /// </summary>
    void OnLogin(bool succ,string err)
    {
        if(succ)
        {
            if(!RoleModel.IsHaveRole())
            {
                GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.GuideScene);
            }
            else
            {
                LoginModel.GetRoleBaseInfoReq();
            }
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }

        MaskUIHelper.Close();
    }

    /// <summary>
    /// Answer to GetRoleBaseInfoReq from OnLogin. On success the outdoor scene loads and the role
    /// id is logged.
    /// </summary>
    void OnGetRoleBaseInfo(bool succ,string err)
    {
        if(succ)
        {
            GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.OutdoorScene);
            Debug.Log("角色ID : " + Singleton<PlayerData>.Instance.role.roleId);
        }
        else
        {
            MessageBoxHelper.HandleLog(err);
        }
    }

    /// <summary>
    /// Same OK box pattern as OnRegister, used for the reset-password answer.
    /// </summary>
    void OnResetPassword(bool succ,string err)
    {
        MessageBoxParam param = new MessageBoxParam();
        param.type = MessageBoxType.MB_Ok;
        if(succ)
        {
            param.content = "Reset password succ !!!";
        }
        else
        {
            param.content = err;
        }
        
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI,param);
    }

    public void OnAccountChange()
    {
        
    }
    public void OnPasswordChange()
    {

    }

    /// <summary>
    /// The clause_root tab is 0 when the clause is accepted and 1 when it is not.
    /// </summary>
    void RefreshClause()
    {
        Transform clauseRoot = GetNode("clause_root").transform;
        clauseRoot.ExSetTab(m_clause ? 0 : 1);
    }

    /// <summary>
    /// A saved account fills the account field and selects tab 2, whose account_root label gets
    /// text label 378 followed by the account. With no saved account, tab 1 is selected. The
    /// channel value is read but not used here.
    /// </summary>
    void RefreshLoginPattern()
    {
        string account = string.Empty;
        string channel = string.Empty;
        LoginModel.GetLastLoginAccount(ref account,ref channel);

        if(!string.IsNullOrEmpty(account))
        {
            m_loginAcc.value = account;
            // ExSetTab returns the transform of the selected tab, so account_root is looked up
            // inside tab 2.
            Transform t = GetNode("tab_group").transform.ExSetTab(2);
            t.ExChild("account_root", true).ExSetLabel(LanguageModel.GetLabel(378) + account);
        }
        else
        {
            GetNode("tab_group").transform.ExSetTab(1);
        }
    }

    void RefreshVersion()
    {
        // With versionName "1.2.0", for example, the label reads "V.1.2.0".
        GetNode("client_version").label = "V." + Singleton<AppConfig>.Instance.versionName;
    }

    /// <summary>
    /// Returns m_clause. When it is false, label 374 is shown, and closing that dialog accepts the
    /// clause and redraws it, but the login attempt is not retried.
    /// </summary>
    bool CheckLogin()
    {
        if(!m_clause)
        { 
            string info = LanguageModel.GetLabel(374);
            MessageBoxHelper.HandleLog(info,()=>{
                m_clause = true;
                RefreshClause();
            });
        }
        return m_clause;
    }

    /// <summary>
    /// LoginModel decides what counts as legal. On failure a fixed English message is shown and
    /// false is returned.
    /// </summary>
    bool CheckAccount(string str)
    {    
        bool ret = LoginModel.CheckAccountLegal(str);
        if(!ret)
        {
            MessageBoxHelper.HandleLog("account is not legal!!!");
        }
        return ret;
    }

    /// <summary>
    /// Same pattern as CheckAccount, for password text.
    /// </summary>
    bool CheckPassword(string str)
    {
        bool ret = LoginModel.CheckPasswordLegal(str);
        if(!ret)
        {
           MessageBoxHelper.HandleLog("password is not legal!!!"); 
        }
        return ret;
    }

    /// <summary>
    /// Each click handler ends with yield break, so it finishes in one step when iterated.
    /// </summary>
    IEnumerator  OnClick_kefu_btn(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.CustomerSvrUI);
        yield break;
    }

    IEnumerator  OnClick_login_out_root(System.Collections.Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // Clears the saved login, so the redraw below finds no account and selects tab 1.
        LoginModel.ClearLastLogin();

        RefreshLoginPattern();
        yield break;
    }

    IEnumerator  OnClick_quick_btn(System.Collections.Hashtable param)
    {
        Debug.Log("Event : OnClick_quick_btn" );

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        if(CheckLogin())
        {
            // Logs in again with the last saved login. Unlike the visitor, WeChat and QQ buttons,
            // no mask is opened first.
            LoginModel.Relogin(); 
        }
        yield break;
    }

    IEnumerator  OnClick_visitors_login_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        Debug.Log("Event : OnClick_visitors_login_btn" );
        if(CheckLogin())
        {
            MaskUIHelper.Open();
            LoginModel.VisitorLogin();
        }

        yield break;
    }

    IEnumerator  OnClick_phone_login_btn(Hashtable param)
    {
        Debug.Log("Event : OnClick_phone_login_btn" );

        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        if(CheckLogin())
        {
            // No mask is opened before the SMS login.
            LoginModel.SMSLogin();
        }
        yield break;
    }

    IEnumerator  OnClick_wx_login_btn(Hashtable param)
    { 
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        if(CheckLogin())
        {
            MaskUIHelper.Open();
            LoginModel.WXLogin(); 
        }
        yield break;
    }

    IEnumerator  OnClick_qq_login_btn(Hashtable param)
    { 
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        if(CheckLogin())
        {
            MaskUIHelper.Open();
            LoginModel.QQLogin(); 
        }
        yield break;
    }

    IEnumerator  OnClick_clause_label_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.ClauseDetailUI);
        yield break;
    }

    IEnumerator  OnClick_clause_ok_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        // A toggle: pressing it twice puts the flag back to its earlier state.
        m_clause = !m_clause;
        RefreshClause();
        yield break;
    }

    IEnumerator  OnClick_change_tab_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        
        // If normal_login is the active tab, the other tab (1) is selected, otherwise normal_login
        // (0). This only alternates between the two.
        bool isNormal = GetNode("tab_group").GetTransfom("normal_login").active;
        GetNode("tab_group").transform.ExSetTab(isNormal ? 1 : 0);

        yield break;
    }

    IEnumerator  OnClick_register_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        string acc = m_loginAcc.value;
        // Each check shows its own message, so a bad account stops the handler before the password
        // is read.
        if(!CheckAccount(acc)) yield break;

        string psw = m_loginPsw.value;
        if(!CheckPassword(psw)) yield break;

        LoginModel.RegisterAccount(acc, psw);
    }

    /// <summary>
    /// Changes the password of the account typed in: the old one is in password, the new one in
    /// normal_login/npassword. OnResetPassword shows the server's answer.
    /// </summary>
    IEnumerator  OnClick_reset_password_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);

        string acc = m_loginAcc.value;
        if(!CheckAccount(acc)) yield break;

        string psw = m_loginPsw.value;
        string npsw = m_loginNewPsw.value;
        // Both the old and the new password must pass the password rule, and the old one is
        // checked first.
        if(!CheckPassword(psw) || !CheckPassword(npsw)) yield break;

        // A non-empty string from RequestGateSvr means the gate server request failed. The error
        // is shown and no reset request is sent.
        string err = LoginModel.RequestGateSvr();
        if(!string.IsNullOrEmpty(err))
        {
            MessageBoxHelper.HandleLog(err);
            yield break;
        }
        LoginModel.ResetPassword(acc, psw, npsw);
    }

    IEnumerator  OnClick_confirm_btn(Hashtable param)
    {  
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click", true, false);
         
        string acc = m_loginAcc.value;
        if(!CheckAccount(acc)) yield break;
        
        string psw = m_loginPsw.value; 
        if(!CheckPassword(psw)) yield break;
        
        // The result arrives through OnLogin. No mask is opened here, though OnLogin closes it.
        LoginModel.Login(acc, psw, false);
    }
}
