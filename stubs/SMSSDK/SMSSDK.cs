// Stand-in for the SMSSDK Unity plugin (namespace cn.SMSSDK.Unity): phone-number verification by
// text code. Plain: no text is sent; each call reports to the handler on the next frame, and the
// phone-code page (a page under the UI root) reports the number typed there as verified.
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
        /// Stands for the SDK's own phone-code page: a page "SMSSDKRegisterPage" under the UI root
        /// with the inputs phone_input and country_input (holding phone and country) and
        /// submit_btn. Submitting verifies the number typed there: the page closes and VerifyCode
        /// completes with {"phone":..,"country":..}.
        /// </summary>
        public void showRegisterPage(CodeType type, string tempCode)
        {
            UIRoot root = FindObjectOfType<UIRoot>();
            var page = new GameObject("SMSSDKRegisterPage");
            if (root != null)
                page.transform.SetParent(root.transform, false);
            var phoneInput = new GameObject("phone_input").AddComponent<UIInput>();
            phoneInput.transform.SetParent(page.transform, false);
            phoneInput.value = phone;
            var countryInput = new GameObject("country_input").AddComponent<UIInput>();
            countryInput.transform.SetParent(page.transform, false);
            countryInput.value = country;
            var submit = new GameObject("submit_btn").AddComponent<RegisterPageSubmit>();
            submit.transform.SetParent(page.transform, false);
            submit.onClick = () =>
            {
                phone = phoneInput.value;
                country = countryInput.value;
                Destroy(page);
                string json = "{\"phone\":\"" + Escape(phone) + "\",\"country\":\"" + Escape(country) + "\"}";
                Report(ActionType.VerifyCode, json);
            };
        }

        /// <summary>The register page's submit button (a touch reaches it as OnClick).</summary>
        private class RegisterPageSubmit : MonoBehaviour
        {
            public Action onClick;

            private void OnClick()
            {
                if (onClick != null)
                    onClick();
            }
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
