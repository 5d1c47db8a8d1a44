/*
 * Keeps a network time reference. SnapshotTime asks one randomly chosen source from the list built
 * in Init and, on success, records the returned timestamp together with Time.unscaledTime.
 * GetCurNetTimestamp adds the unscaled time elapsed since that snapshot, in milliseconds, to the
 * recorded value, and falls back to local time while no snapshot exists. The Test methods run a
 * single source and log its result and round-trip time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class TimeManager : GlobalMonoSingleton<TimeManager>
{
    private long m_lastQuestNetTimestamp;
    private float m_lastQuestNetGameTime;

    private List<IQuestTime> m_questTimeList;


    public TimeManager()
    {
        // -1 in either field marks that no snapshot has succeeded yet.
        m_lastQuestNetTimestamp = -1;
        m_lastQuestNetGameTime = -1;
    }

    protected override void Init()
    {
        base.Init();
        m_questTimeList = new List<IQuestTime>()
        {
            new QuestMyselfTime(),
            new QuestTBTime(),
            new QuestSNTime(),
        };
    }

    public long GetCurNetTimestamp()
    {
        // Each call made before a snapshot succeeds starts another snapshot request and returns
        // local time meanwhile.
        if (m_lastQuestNetTimestamp == -1 || m_lastQuestNetGameTime == -1)
        {
            SnapshotTime();
            UnityEngine.Debug.LogError("[TimeManager]GetCurNetTimestamp 时间没有初始化，使用本地时间!!!");
            return TimeUtil.GetLocalCurrentTimeStamp();
        }
        // Snapshot 1,000,000 taken at unscaledTime 10.0 gives 1,002,500 at 12.5; unscaled time
        // keeps time-scale changes out of the count.
        var gamePass = (long)((Time.unscaledTime - m_lastQuestNetGameTime) * 1000);
        return m_lastQuestNetTimestamp + gamePass;
    }

    public long GetCurNetZeroTimestamp()
    {
        var timestamp = GetCurNetTimestamp();
        return TimeUtil.ToZeroTimestamp(timestamp);
    }
    
    public void SnapshotTime(Action<string> onComplete = null)
    {
        QuestNetTime((timestamp, err)=>
        {
            // A failed request keeps the previous snapshot but still reports err.
            if (string.IsNullOrEmpty(err))
            {
                m_lastQuestNetTimestamp = timestamp;
                m_lastQuestNetGameTime = UnityEngine.Time.unscaledTime;
            }
           
            if (onComplete != null) {
                onComplete(err);
            }
        });
    }
    
    private Coroutine QuestNetTime(Action<long, string> onCallbck)
    {
        return StartCoroutine(QuestNetTimeCoroutine(onCallbck));
    }
    
    private IEnumerator QuestNetTimeCoroutine(Action<long, string> onCallbck)
    {
        // The result indexes the list, so the upper bound of RandomInt must be exclusive here.
        int index = RandomUtil.RandomInt(0, m_questTimeList.Count);
        var quest = m_questTimeList[index];
        long rltTimes = 0;
        string rltErr = string.Empty;
        quest.QuestTime((timestamp, err) =>
        {
            rltTimes = timestamp;
            rltErr = err;
        });
        // Polls isDone once per frame; the shown sources set isDone and run their callback in the
        // same handler, so the captured values are filled in when polling ends.
        while (!quest.isDone)
        {
            yield return new WaitForEndOfFrame();
        }
        onCallbck(rltTimes, rltErr);
    }

    public void TestTimestamp(IQuestTime quest)
    {
        // start and end are local timestamps around the request, so pass is its round-trip time.
        var start = TimeUtil.GetLocalCurrentTimeStamp();
        quest.QuestTime((timestamp, err) =>
        {
            var end = TimeUtil.GetLocalCurrentTimeStamp();
            if (!string.IsNullOrEmpty(err))
            {
                UnityEngine.Debug.LogErrorFormat("err:{0} pass:{1}", err, end - start);
                return;
            }

            UnityEngine.Debug.LogFormat("timestamp:{0} date:{1} pass:{2}", timestamp, TimeUtil.Timestamp2DateTime(timestamp), end - start);
        });
    }

    public void TestMyselfTimestamp()
    {
        var quest = new QuestMyselfTime();
        TestTimestamp(quest);
    }

    public void TestQQTimestamp()
    {
        var quest = new QuestQQTime();
        TestTimestamp(quest);
    }

    public void TestTBTimestamp()
    {
        var quest = new QuestTBTime();
        TestTimestamp(quest);
    }

    public void TestSNTimestamp()
    {
        var quest = new QuestSNTime();
        TestTimestamp(quest);
    }
}
