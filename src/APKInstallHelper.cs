/*
 * Launches the Android package installer for an APK file on local storage through Unity's Java
 * bridge. It builds a VIEW intent that carries the APK MIME type and a file URI, then starts it
 * from the current Unity activity. When the stock package-installer activity resolves and is
 * exported, the intent is pinned to it; otherwise the system picks a handler. The result only
 * tells whether the intent was started without a Java or bridge exception, not whether
 * installation succeeded.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp]
[Hotfix]
public class APKInstallHelper
{
    public static bool InstallAPK(string path)
    {
        Debug.Log("[APKInstallHelper]InstallAPK path : " + path);
        try
        {
            //启动安装类
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            string ACTION_VIEW = intentClass.GetStatic<string>("ACTION_VIEW");
            int FLAG_ACTIVITY_NEW_TASK = intentClass.GetStatic<int>("FLAG_ACTIVITY_NEW_TASK");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent", ACTION_VIEW);

            //构建文件引用
            AndroidJavaObject fileObject = new AndroidJavaObject("java.io.File", path);
            //构建URI类
            AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");

            AndroidJavaClass versionClass = new AndroidJavaClass("android.os.Build$VERSION");
            if (versionClass.GetStatic<int>("SDK_INT") >= 24)
            {
                //允许以文件URI启动安装界面
                AndroidJavaObject vmPolicy = new AndroidJavaObject("android.os.StrictMode$VmPolicy$Builder").Call<AndroidJavaObject>("build");
                new AndroidJavaClass("android.os.StrictMode").CallStatic("setVmPolicy", vmPolicy);
            }

            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("fromFile", fileObject);
            intentObject.Call<AndroidJavaObject>("setDataAndType", uriObject, "application/vnd.android.package-archive");
            intentObject.Call<AndroidJavaObject>("addFlags", FLAG_ACTIVITY_NEW_TASK);
            // This intent is only a probe. resolveActivityInfo returns null when no such activity
            // exists, and in that case the install intent stays implicit.
            AndroidJavaObject installerProbe = new AndroidJavaObject("android.content.Intent");
            installerProbe.Call<AndroidJavaObject>("setClassName", "com.android.packageinstaller", "com.android.packageinstaller.PackageInstallerActivity");
            AndroidJavaObject packageManager = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call<AndroidJavaObject>("getPackageManager");
            AndroidJavaObject installerInfo = installerProbe.Call<AndroidJavaObject>("resolveActivityInfo", packageManager, 0);
            if (installerInfo != null && installerInfo.Get<bool>("exported"))
            {
                intentObject.Call<AndroidJavaObject>("setClassName", "com.android.packageinstaller", "com.android.packageinstaller.PackageInstallerActivity");
            }

            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            // true is returned as soon as startActivity comes back; any exception from the bridge
            // calls above is logged instead, and false is returned.
            jo.Call("startActivity", intentObject);
            return true;
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
        return false;
    }
}
