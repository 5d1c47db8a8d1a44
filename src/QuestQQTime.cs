/*
 * Works like the other time requests but against a different fixed endpoint whose body is a
 * date-time text. TimeUtil.ParseTime turns that text into a DateTime, and
 * TimeUtil.DateTime2Timestamp converts it into the long passed to the callback.
 */
using System;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class QuestQQTime : HttpRequest,IQuestTime
{
    public const string SvrUrl = "http://cgi.im.qq.com/cgi-bin/cgi_svrtime";

    public bool isDone { get; protected set; }

    public string data { get; protected set; }

    public string err { get; protected set; }

    public void QuestTime(System.Action<long, string> onCallback)
    {
        QuestSvrTime(onCallback);
    }
    
    public void QuestSvrTime(System.Action<long, string> onCallback)
    {
        isDone = false;
        Request(SvrUrl, (data, err) =>
        {
            // isDone is set before data, err and the callback are filled in, all within this one
            // response handler, so a caller polling isDone sees finished values.
            isDone = true;

            this.data = data;
            this.err = err;
            if (string.IsNullOrEmpty(err))
            {   
                var serverTimeStr = ParseTime(data);
                var serverTimestamp = TimeUtil.DateTime2Timestamp(serverTimeStr);
                onCallback(serverTimestamp, err);
            }
            else
            {
                // On failure no parsing is attempted and the timestamp is 0.
                onCallback(0, err);
            }
        });
    }

    private DateTime ParseTime(string dateTime)
    {
        var rlt = TimeUtil.ParseTime(dateTime);
        return rlt;
    }
}
