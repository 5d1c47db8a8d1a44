/*
 * Sends the path string from GetRoleStatusMP4Path to an Android Java object, which is created on
 * the first RefreshMP4Path call and reused afterwards.
 */
using UnityEngine;

public class SolmeMexMaster
{
    static AndroidJavaObject m_ajc;

    public static void RefreshMP4Path()
    {
        if (m_ajc == null)
        {
            m_ajc = new AndroidJavaObject("plugins.pelsalia.com.solmemex.AIDLService");
        }
        var path = GetRoleStatusMP4Path();
        // The path is passed through the Java method refreshRoleStatusMP4Path on every call, even
        // when the role status has not changed.
        m_ajc.Call("refreshRoleStatusMP4Path", path);
    }


    public static string GetRoleStatusMP4Path()
    {
        switch (Singleton<PlayerData>.Instance.role.roleStatus)
        {
            case RoleStatus.Travel:
                break;
            case RoleStatus.Eat:
                break;
            case RoleStatus.Read:
                break;
            case RoleStatus.Nap:
                break;
            case RoleStatus.Write:
                break;
            case RoleStatus.Backpack:
                break;
            case RoleStatus.Paint:
                break;
            case RoleStatus.Sleep:
                break;
            case RoleStatus.Atheistic:
                break;
            case RoleStatus.Daze:
                break;
            case RoleStatus.MapTravel:
                break;
            default:
                break;
        }
        return "err not found role status";
    }
}
