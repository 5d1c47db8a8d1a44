/*
 * Sets up the crash-reporting agent, turning debug mode on unless AppConfig marks the build as a
 * release. Exceptions are forwarded either as an exception object or as separate name, message and
 * stack-trace strings.
 */
using UnityEngine;
using XLua;
using System;

[Hotfix]
public class BuglyHelper
{
    public static void Init()
    {
        if (Singleton<AppConfig>.Instance.isRelease)
        {
            BuglyAgent.ConfigDebugMode(false);
        }
        else
        {
            BuglyAgent.ConfigDebugMode(true);
        }

        BuglyAgent.InitWithAppId(AppID);

        BuglyAgent.EnableExceptionHandler();
    }

    public static void PostBug(Exception ex, string message)
    {
        BuglyAgent.ReportException(ex, message);
    }

    public static void PostBug(string name, string message, string stackTrace)
    {
        BuglyAgent.ReportException(name, message, stackTrace);
    }

    public const string AppID = "YOUR_BUGLY_APP_ID";
}
