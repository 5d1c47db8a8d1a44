/*
 * Wraps SMSSDK verification behind static calls. Init must run first: it creates one handler
 * instance, stores and initializes the SDK, and registers the handler. Code, register-page and
 * version requests go straight to the SDK, and onComplete or onError forward the results to the
 * OnComplete event.
 */
using cn.SMSSDK.Unity;
using System;
using UnityEngine;

public class SMSVerify : SMSSDKHandler
{
    static SMSSDK m_smssdk;
    static UserInfo m_userInfo;
    static SMSVerify m_instance;
    static string result;
    public static event Action<bool, ActionType, string> OnComplete;

    public static void Init(SMSSDK sdk)
    {
        if (m_instance == null)
        {
            m_instance = new SMSVerify();
        }

        m_userInfo = new UserInfo();
        m_smssdk = sdk;

        m_smssdk.Init();
        m_smssdk.setHandler(m_instance);
    }

    static string phone = string.Empty;
    static string zone = "86";
    static string tempCode = "YOUR_SMS_TEMPLATE_CODE";
    static string code = string.Empty;

    public static void GetSMSCode(string phone, string zone, string tempCode)
    {
        // Uses the phone, zone and template passed in, which shadow the static fields of the same
        // names.
        m_smssdk.getCode(CodeType.TextCode, phone, zone, tempCode);
    }

    public static void ShowRegisterPage()
    {
        m_smssdk.showRegisterPage(CodeType.TextCode, tempCode);
    }

    public static void ShowVersion()
    {
        m_smssdk.getVersion();
    }

    public void onComplete(int action, System.Object resp)
    {
        ActionType atype = (ActionType)action;
        string strResp = (string)resp;

        Debug.LogFormat("[SMSVerify] {0} complete : {1}", atype, strResp);

        if (OnComplete != null)
        {
            // Success is reported unless the response text is exactly "false". resp must be a
            // string or null, or the cast throws.
            OnComplete(strResp != "false", atype, strResp);
        }
    }

    public void onError(int action, System.Object resp)
    {
        ActionType atype = (ActionType)action;
        string strResp = (string)resp;

        Debug.LogErrorFormat("[SMSVerify] {0} err : {1}", atype, strResp);

        if (OnComplete != null)
        {
            OnComplete(false, atype, strResp);
        }
    }
}
