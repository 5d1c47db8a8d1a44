/*
 * Shows a simple notice with a title and a body text, picked by PromptType. Refresh(PromptType)
 * maps each type it handles to a pair of label ids. It passes that pair to Refresh(int, int),
 * which writes the title_lb label and the lb label under content. The close button and a tap on
 * the background both close the popup.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class PromptUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The Refresh that Open calls writes no text, so the caller must call Refresh(PromptType)
        // or Refresh(int, int) to fill the labels.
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
    }

    /// <summary>
    /// Refresh
    /// </summary>
    public void Refresh(int title,int content)
    {
        transform.ExChild("title_lb").ExSetLocalLabel(title);
        transform.ExChild("content").ExChild("lb").ExSetLocalLabel(content);
    }

    /// <summary>
    /// Refresh
    /// </summary>
    /// <param name="type"></param>
    public void Refresh(PromptType type)
    {
        // A type that none of these branches handles leaves both labels as they were.
        if (type == PromptType.FriendPrompt)
        {
            Refresh(234, 235);
        }
        else if (type == PromptType.SpritePrompt)
        {
            Refresh(3000016, 3000017);
        }
        else if (type == PromptType.PlantPrompt)
        {
            Refresh(4000017, 4000018);
        }
        else if (type == PromptType.GardenerPrompt)
        {
            Refresh(4000021, 4000025);
        }else if(type == PromptType.NotePrompt)
        {
            Refresh(239, 389);
        }
    }

    /// <summary>
    /// 关闭按钮点击事件
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield return null;
    }

    /// <summary>
    /// 地板点击事件
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    IEnumerator OnClick_big_bg(Hashtable param)
    {
        // A tap on the background closes the popup, the same as the close button.
        Close();
        yield return null;
    }
}
