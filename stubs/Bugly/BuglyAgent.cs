// Stand-in for the Bugly crash-reporting plugin (BuglyAgent): keeps what is set and writes each
// report to the console; nothing is sent.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class BuglyAgent
{
    /// <summary>One reported exception.</summary>
    public sealed class Report
    {
        public string name;
        public string message;
        public string stackTrace;
    }

    private static readonly List<Report> s_reports = new List<Report>();
    private static bool s_handlerHooked;

    public static bool debugMode { get; private set; }
    public static string appId { get; private set; }
    public static bool exceptionHandlerEnabled { get; private set; }

    /// <summary>The reports made so far, oldest first.</summary>
    public static IReadOnlyList<Report> reports
    {
        get { lock (s_reports) return s_reports.ToArray(); }
    }

    public static void ConfigDebugMode(bool enable)
    {
        debugMode = enable;
    }

    public static void InitWithAppId(string appId)
    {
        BuglyAgent.appId = appId;
        Debug.Log("[Bugly] init with app id " + appId + (debugMode ? " (debug mode)" : ""));
    }

    /// <summary>From now on, exceptions nothing catches are reported too.</summary>
    public static void EnableExceptionHandler()
    {
        exceptionHandlerEnabled = true;
        if (!s_handlerHooked)
        {
            s_handlerHooked = true;
            // Unlike the Bugly plugin, which also listens to Unity's log callback, this stub hooks
            // only the AppDomain event, so exceptions that Unity catches and logs are not
            // reported.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                if (!exceptionHandlerEnabled)
                    return;
                var ex = e.ExceptionObject as Exception;
                if (ex != null)
                    ReportException(ex, "unhandled exception");
            };
        }
    }

    public static void ReportException(Exception e, string message)
    {
        if (e == null)
            ReportException("Exception", message, null);
        else
            ReportException(e.GetType().Name, message + (string.IsNullOrEmpty(e.Message) ? "" : ": " + e.Message), e.StackTrace);
    }

    public static void ReportException(string name, string message, string stackTrace)
    {
        lock (s_reports)
            s_reports.Add(new Report { name = name, message = message, stackTrace = stackTrace });
        Debug.Log("[Bugly] report " + name + ": " + message + (string.IsNullOrEmpty(stackTrace) ? "" : "\n" + stackTrace));
    }
}
