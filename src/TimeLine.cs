/*
 * Reads the current network timestamp and passes it to a private overload that brackets a timing
 * measurement named TimeLine, logging any exception's message and stack trace.
 */
using XLua;
using System;

[LuaCallCSharp, Hotfix]
public class TimeLine
{

    public static void Requst()
    {
        
        var curTimestamp = GlobalMonoSingleton<TimeManager>.Instance.GetCurNetTimestamp();
        Requst(curTimestamp);
    }
    private static void Requst(long curTimestamp)
    {
        try
        {
            CodeRunningTime.Begin("TimeLine");
            CodeRunningTime.End();

        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogError(e.Message + e.StackTrace);
        }
    }
}
