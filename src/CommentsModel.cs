/*
 * Runs the good-review flow. CheckComments stops early when the player's mail already holds a
 * Comments-type mail. GoComments covers the screen with a mask, keeps the caller's callback in a
 * static field and starts a coroutine. That coroutine removes the mask after two seconds and
 * reports CommentsRlt.Succ to the callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

using CSProto;

// -------------------------------------

// 好评奖励

// -------------------------------------

[Hotfix]
[LuaCallCSharp]
public class CommentsModel
{
    public CommentsModel()
    {
        
    }

    /// <summary>
    /// 尝试检查是否可以申请好评
    /// </summary>
    public static void CheckComments(long curTimestamp)
    {
        // Any existing mail of type Comments ends the check at once, so the config lookup below is
        // only reached when no such mail exists.
        for (int i = 0, count = Singleton<PlayerData>.Instance.mail.count; i < count; i++)
        {
            MailItem item = Singleton<PlayerData>.Instance.mail[i];
            if (item.type == MailType.Comments)
            {
                return;
            }
        }

        long timeStamp = 0;
        int deltaMin = (int)TimeUtil.Ms2Min(timeStamp);
        cfg_Comments commentsCfg = GameConfig.Comments(1, 1);
        if (deltaMin >= commentsCfg.commentsShowMin)
        {
        }
    }

    // -------------------------------------

    static Action<CommentsRlt> m_onRltCallback = null;
    /// <summary>
    ///  去好评
    /// </summary>
    public static void GoComments(System.Action<CommentsRlt> callback)
    {
        MaskUIHelper.Open();

        // Only one callback is held, so a second call made before the coroutine finishes replaces
        // the first one's callback.
        m_onRltCallback = callback;
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(CallBack(CommentsRlt.Succ));
    }

    /// <summary>
    /// Only the stored callback is ever reached, never one passed in here. The field is not cleared
    /// afterwards.
    /// </summary>
    static IEnumerator CallBack(CommentsRlt rlt)
    {
        yield return new WaitForSeconds(2.0f);

        MaskUIHelper.Close();

        if(m_onRltCallback != null)
        {
            m_onRltCallback(rlt);
        }
    }
}
