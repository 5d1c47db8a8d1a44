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

            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("fromFile", fileObject);
            intentObject.Call<AndroidJavaObject>("setDataAndType", uriObject, "application/vnd.android.package-archive");
            intentObject.Call<AndroidJavaObject>("addFlags", FLAG_ACTIVITY_NEW_TASK);
            intentObject.Call<AndroidJavaObject>("setClassName", "com.android.packageinstaller", "com.android.packageinstaller.PackageInstallerActivity");

            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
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
