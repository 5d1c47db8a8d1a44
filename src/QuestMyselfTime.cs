/*
 * Requests the time from a fixed HTTP endpoint and gives the caller a long timestamp parsed
 * directly from the response body. isDone is cleared before the request, then set along with data
 * and err before the callback runs, so a caller can poll isDone until the response is in.
 */
using XLua;

[Hotfix]
[LuaCallCSharp]
public class QuestMyselfTime : HttpRequest, IQuestTime
{
    public const string SvrUrl = "http://time.example:9327/game/time";

    public bool isDone { get; protected set;}

    public string data { get; protected set; }

    public string err { get; protected set; }

    public void QuestTime(System.Action<long, string> onCallback)
    {
        QuestMyselfSvrTime(onCallback);
    }
    
    public void QuestMyselfSvrTime(System.Action<long, string> onCallback)
    {
        isDone = false;
        Request(SvrUrl, (data, err) =>
        {
            isDone = true;
            this.data = data;
            this.err = err;
            if (string.IsNullOrEmpty(err))
            {
                var timestamp = long.Parse(data);
                onCallback(timestamp, err);
            }
            else
            {
                // A failed request reports timestamp 0, and only err carries meaning.
                onCallback(0, err);
            }
        });
    }
}
