using System;
using XLua;

/// <summary>
/// Reads the time from a public endpoint that returns a text body parsed by TimeUtil.ParseTime,
/// as QuestQQTime does. The address is a placeholder.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class QuestSNTime : HttpRequest, IQuestTime
{
    public const string SvrUrl = "http://sn.time.example/api/time";

    public bool isDone { get; protected set; }

    public string data { get; protected set; }

    public string err { get; protected set; }

    public void QuestTime(System.Action<long, string> onCallback)
    {
        QuestSNSvrTime(onCallback);
    }

    public void QuestSNSvrTime(System.Action<long, string> onCallback)
    {
        isDone = false;
        Request(SvrUrl, (data, err) =>
        {
            // Set before parsing, so a body that is no date still ends a waiting poll loop,
            // without a callback.
            isDone = true;

            this.data = data;
            this.err = err;
            if (string.IsNullOrEmpty(err))
            {
                var serverTime = ParseTime(data);
                var serverTimestamp = TimeUtil.DateTime2Timestamp(serverTime);
                onCallback(serverTimestamp, err);
            }
            else
            {
                onCallback(0, err);
            }
        });
    }

    private DateTime ParseTime(string dateTime)
    {
        return TimeUtil.ParseTime(dateTime);
    }
}
