/*
 * A popup that shows a randomly chosen study-task tip, up to three reward items and accept/refuse
 * buttons. Each Refresh, including the one done on Open, picks a new tip. The caller sets
 * OnCheckTask before calling RefreshGoods, because RefreshGoods ends in RefreshAcceptBtn, which
 * calls that check and then clears it. The accept and refuse callbacks are one-shot: each is
 * cleared after it runs, and both buttons close the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;



public class StudyTaskUI : PopUIBase
{
    public Func<bool> OnCheckTask;
    public Action OnClickRefuseOver;
    public Action OnClickAcceptOver;



    public override void Init()
    {
        base.Init();

        ParserNeedTrans(new string[0]);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

        RefreshTip();
    }


    private void RefreshTip()
    {
        // The tip is picked from the task words of group 1: a task id from the range that starts
        // at 1 and is capped by the group's entry count, whose label is then shown.
        int maxTask = GameConfig.StudyTaskWord_Num(1);
        int taskID = RandomUtil.RandomIntClo(1, maxTask);

        int taskLbid = GameConfig.StudyTaskWord(1, taskID).TaskLbID;

        transform.ExChild("tip", true).ExSetLocalLabel(taskLbid);

    }

    /// <summary>
    /// The goods node has exactly three slots, children 0 to 2, and items past the third are not
    /// shown. For example, with two items, slots 0 and 1 get an icon and a visible name, and slot 2
    /// has its icon cleared and its name hidden.
    /// </summary>
    public void RefreshGoods(List<Item> itemList)
    {
        if (itemList.Count > 0)
        {
            transform.ExChild("goods", true).GetChild(0).ExSetIcon(itemList[0].gid);
            transform.ExChild("goods", true).GetChild(0).ExChild("name", true).ExSetActive(true);
            transform.ExChild("goods", true).GetChild(0).ExChild("name", true).ExSetLocalLabel(itemList[0].nameLbid);
        }
        else
        {
            transform.ExChild("goods", true).GetChild(0).ExSetIconNull();
            transform.ExChild("goods", true).GetChild(0).ExChild("name", true).ExSetActive(false);
        }

        if (itemList.Count > 1)
        {
            transform.ExChild("goods", true).GetChild(1).ExSetIcon(itemList[1].gid);
            transform.ExChild("goods", true).GetChild(1).ExChild("name", true).ExSetActive(true);
            transform.ExChild("goods", true).GetChild(1).ExChild("name", true).ExSetLocalLabel(itemList[1].nameLbid);
        }
        else
        {
            transform.ExChild("goods", true).GetChild(1).ExSetIconNull();
            transform.ExChild("goods", true).GetChild(1).ExChild("name", true).ExSetActive(false);
        }

        if (itemList.Count > 2)
        {
            transform.ExChild("goods", true).GetChild(2).ExSetIcon(itemList[2].gid);
            transform.ExChild("goods", true).GetChild(2).ExChild("name", true).ExSetActive(true);
            transform.ExChild("goods", true).GetChild(2).ExChild("name", true).ExSetLocalLabel(itemList[2].nameLbid);
        }
        else
        {
            transform.ExChild("goods", true).GetChild(2).ExSetIconNull();
            transform.ExChild("goods", true).GetChild(2).ExChild("name", true).ExSetActive(false);
        }

        RefreshAcceptBtn();
    }

    public void RefreshAcceptBtn()
    {
        // When the check passes, the button's collider is enabled and its mask hidden; when it
        // fails, the collider is disabled so taps do nothing, and the mask is shown as a disabled
        // look.
        if (OnCheckTask())
        {
            transform.ExChild("accept_btn", true).ExComponet<BoxCollider2D>().enabled = true;
            transform.ExChild("accept_btn", true).ExChild("mask", true).ExSetActive(false);
        }
        else
        {
            transform.ExChild("accept_btn", true).ExComponet<BoxCollider2D>().enabled = false;
            transform.ExChild("accept_btn", true).ExChild("mask", true).ExSetActive(true);
        }

        // The check is dropped after one use, so OnCheckTask must be assigned again before each
        // call to RefreshGoods or RefreshAcceptBtn.
        OnCheckTask = null;
    }


    IEnumerator OnClick_refuse_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        if (OnClickRefuseOver != null)
        {
            OnClickRefuseOver();
            // Clearing the callback after it runs stops it from firing again on a later open
            // unless the caller sets it again.
            OnClickRefuseOver = null;
        }

        // The popup closes whether or not a refuse callback was set.
        this.Close();

        yield break;
    }

    IEnumerator OnClick_accept_btn()
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        if (OnClickAcceptOver != null)
        {
            OnClickAcceptOver();
            OnClickAcceptOver = null;
        }

        this.Close();


        yield break;
    }

    /// <summary>
    /// The close button only closes; unlike refuse, it plays no click sound and calls no callback.
    /// </summary>
    IEnumerator OnClick_close_btn()
    {
        this.Close();

        yield break;
    }
}
