// Stand-in for the SMSSDK Unity plugin (namespace cn.SMSSDK.Unity): phone-number verification by
// text code. Plain: no text is sent; each call reports to the handler on the next frame, and the
// phone-code page reports the number as verified.
using System;
using UnityEngine;

namespace cn.SMSSDK.Unity
{
    /// <summary>How a verification code is delivered.</summary>
    public enum CodeType
    {
        TextCode,
    }

    /// <summary>The action a result belongs to (passed to the handler as an int).</summary>
    public enum ActionType
    {
        GetCode,
        VerifyCode,
        GetVersion,
    }

    /// <summary>Receives the SDK's results.</summary>
    public interface SMSSDKHandler
    {
        void onComplete(int action, object resp);
        void onError(int action, object resp);
    }

    /// <summary>The signed-in user's details as the SDK keeps them (the game reads none).</summary>
    public class UserInfo
    {
    }

    /// <summary>
    /// The SDK component. It lives on a GameObject (Unity delivers the SDK's answers to it as
    /// messages); the game hands it to SMSVerify.Init.
    /// </summary>
    public class SMSSDK : MonoBehaviour
    {
        /// <summary>The version getVersion reports.</summary>
        public const string Version = "stand-in 1.0";

        /// <summary>
        /// The number and country code that the phone-code page reports, as a user would type
        /// them. getCode sets them to the number it was given.
        /// </summary>
        public string phone = "10000000000";
        public string country = "86";

        private SMSSDKHandler m_handler;

        public bool initialized { get; private set; }

        public void Init()
        {
            initialized = true;
        }

        public void setHandler(SMSSDKHandler handler)
        {
            m_handler = handler;
        }

        /// <summary>Asks for a code to be sent to the number; reports GetCode done.</summary>
        public void getCode(CodeType type, string phoneNumber, string zone, string tempCode)
        {
            if (!string.IsNullOrEmpty(phoneNumber))
                phone = phoneNumber;
            if (!string.IsNullOrEmpty(zone))
                country = zone;
            Report(ActionType.GetCode, "true");
        }

        /// <summary>
        /// Stands for the SDK's own phone-code page: the entered number is verified and VerifyCode
        /// completes with {"phone":..,"country":..}.
        /// </summary>
        public void showRegisterPage(CodeType type, string tempCode)
        {
            string json = "{\"phone\":\"" + Escape(phone) + "\",\"country\":\"" + Escape(country) + "\"}";
            Report(ActionType.VerifyCode, json);
        }

        /// <summary>Reports the SDK version through GetVersion.</summary>
        public void getVersion()
        {
            Report(ActionType.GetVersion, Version);
        }

        private void Report(ActionType action, string resp)
        {
            SMSSDKHandler handler = m_handler;
            Engine.RunOnMainThread(() =>
            {
                if (handler != null)
                    handler.onComplete((int)action, resp);
            });
        }

        private static string Escape(string s)
        {
            return (s ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }
}
