// Stand-in for the ShareSDK Unity plugin (namespace cn.sharesdk.unity3d): the ShareSDK component
// that signs in through QQ or WeChat. Plain: Authorize succeeds on the next frame with user data
// made from the platform name and a fixed local id; nothing is shown and nothing leaves the machine.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    /// <summary>The sign-in platforms the game asks for.</summary>
    public enum PlatformType
    {
        QQ,
        WeChat,
    }

    /// <summary>The outcome an authorization reports.</summary>
    public enum ResponseState
    {
        Success,
        Fail,
        Cancel,
    }

    /// <summary>
    /// The SDK component. It lives on a GameObject (Unity delivers the SDK's answers to it as
    /// messages); the game hands it to ShareLogin.Init and sets authHandler.
    /// </summary>
    public class ShareSDK : MonoBehaviour
    {
        /// <summary>What an authorization result is delivered to.</summary>
        public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

        /// <summary>Receives the result of every Authorize call.</summary>
        public EventHandler authHandler;

        /// <summary>The local id that the stand-in's user ids are made from.</summary>
        public string localUserId = "local0001";

        private readonly HashSet<PlatformType> m_authorized = new HashSet<PlatformType>();
        private int m_lastReqID;

        /// <summary>
        /// Signs in on the given platform. The result reaches authHandler on the next frame, as the
        /// platform app would answer; the return value is the request id it carries.
        /// </summary>
        public int Authorize(PlatformType platform)
        {
            int reqID = ++m_lastReqID;
            Hashtable user = MakeUserData(platform);
            Engine.RunOnMainThread(() =>
            {
                m_authorized.Add(platform);
                if (authHandler != null)
                    authHandler(reqID, ResponseState.Success, platform, user);
            });
            return reqID;
        }

        /// <summary>True once an Authorize of that platform has completed.</summary>
        public bool IsAuthorized(PlatformType platform)
        {
            return m_authorized.Contains(platform);
        }

        private Hashtable MakeUserData(PlatformType platform)
        {
            string userID = platform + "_" + localUserId;
            var user = new Hashtable();
            user["userID"] = userID;
            user["openid"] = userID;
            user["unionid"] = "union_" + localUserId;
            user["token"] = "token_" + userID;
            user["refresh_token"] = "refresh_" + userID;
            return user;
        }
    }
}
