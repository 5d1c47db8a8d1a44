// Stand-in for the TGSDK (Yomob) ad service plugin (namespace Together). Plain: initialization
// finishes, an ad is always ready, and showing one reports it watched to the end. Results come on
// later frames, as the service would answer.
using System;
using UnityEngine;

namespace Together
{
    public static class TGSDK
    {
        /// <summary>Raised on the frame after Initialize, with a short status text.</summary>
        public static Action<string> SDKInitFinishedCallback;
        public static Action<string> PreloadAdSuccessCallback;
        public static Action<string> PreloadAdFailedCallback;
        public static Action<string> AdShowSuccessCallback;
        public static Action<string> AdShowFailedCallback;
        public static Action<string> AdRewardSuccessCallback;
        public static Action<string> AdRewardFailedCallback;

        /// <summary>True from the call to Initialize on.</summary>
        public static bool IsInit { get; private set; }

        public static string appId { get; private set; }
        public static string channelId { get; private set; }

        /// <summary>How many ads were shown to the end.</summary>
        public static int adsWatched { get; private set; }

        public static void Initialize(string appId, string channelId)
        {
            TGSDK.appId = appId;
            TGSDK.channelId = channelId;
            IsInit = true;
            Engine.RunOnMainThread(() => Invoke(SDKInitFinishedCallback, "TGSDK initialized: " + appId));
        }

        /// <summary>Loads ads; reports success on the next frame.</summary>
        public static void PreloadAd()
        {
            Engine.RunOnMainThread(() => Invoke(PreloadAdSuccessCallback, "preload finished"));
        }

        /// <summary>An ad is ready for any scene once the SDK is initialized.</summary>
        public static bool CouldShowAd(string sceneId)
        {
            return IsInit;
        }

        /// <summary>
        /// Plays an ad: on the next frame it has started (AdShowSuccess), on the frame after it
        /// has been watched to the end (AdRewardSuccess). Both carry the scene id.
        /// </summary>
        public static void ShowAd(string sceneId)
        {
            if (!IsInit)
            {
                Engine.RunOnMainThread(() => Invoke(AdShowFailedCallback, "TGSDK not initialized"));
                return;
            }
            Engine.RunOnMainThread(() =>
            {
                Invoke(AdShowSuccessCallback, sceneId);
                Engine.RunOnMainThread(() =>
                {
                    adsWatched++;
                    Invoke(AdRewardSuccessCallback, sceneId);
                });
            });
        }

        private static void Invoke(Action<string> callback, string arg)
        {
            if (callback != null)
                callback(arg);
        }
    }
}
