/*
 * Popup that shows one mail in detail: its title, a text summary of the attached items, and a grid
 * with an icon and count for each item. MailUI opens it and then calls Refresh(int) with the
 * mail's position in MailModel.GetMail(). That call draws the mail and records the position, which
 * the collect button later sends. While the window is open it listens to MailModel.OnObtainMail. A
 * successful collect closes the window and shows a message box, and a failure goes to the shared
 * error handler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XLua;

[Hotfix]
public class MailDetailUI:PopUIBase
{
    private UIScrollView   m_scroll_view;
    private UIGrid         m_grid;
    private ObjInstantian  m_obj;
    /// <summary>
    /// Row transforms reused across refreshes; ObjInstantian.Instantiate resizes this list through
    /// its ref parameter.
    /// </summary>
    private List<Transform>   m_items = new List<Transform>();

    /// <summary>
    /// Position of the shown mail in MailModel.GetMail(). Open resets it to -1, and it stays -1
    /// until Refresh(int) is called.
    /// </summary>
    int m_curIndex = 0;

    public override  void Init()
    {
        base.Init();

        string[] paths = { };
        ParserNeedTrans(paths);

        m_scroll_view = transform.ExComponet<UIScrollView>();
        m_grid = m_scroll_view.transform.ExComponet<UIGrid>();
        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

        // Subscribed here and removed in Close, so the handler only runs while the window is open.
        MailModel.OnObtainMail += OnObtainMail;

        m_curIndex = -1;
        // The parameterless Refresh fills nothing itself; the mail content comes from
        // Refresh(int).
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        
        MailModel.OnObtainMail -= OnObtainMail;
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();

    }

    private void OnObtainMail(bool succ,string err)
    {
        if (succ)
        {
            Close();
            MessageBoxUI msg = GlobalMonoSingleton <WindowManager>.Instance.OpenWindow<MessageBoxUI>();
            msg.Refresh(string.Empty, LanguageModel.GetLabel(124), MessageBoxType.MB_None);
        }
        else
            MessageBoxHelper.HandleErr(err);
    }

    public void Refresh(int index)
    {
        m_curIndex = index;

        // The index is used without a range check, so it must be valid for the current mail list.
        MailItem m = MailModel.GetMail()[index];

        transform.ExChild("title").ExSetLabel(m.title);
        transform.ExChild("content").ExSetLocalLabel(314).ExSetLocalLabelParam(m.title);
        
        UILabel label = transform.ExChild("content").ExLabel();
        // Item text is appended after the localized heading, so this must run after
        // ExSetLocalLabel has set the base text.
        label.text += ":\r\n";
        List<Item> lst = m.itemList;
        for(int i = 0; i < lst.Count; ++i)
        {
            Item iItem = lst[i];

            // Every item except the last ends with ';' and the last ends with '.', so two items
            // read as 'A;B.' and one item as 'A.'. An empty list leaves only the heading followed
            // by ':\r\n'.
            if(i < lst.Count-1)
            {
                // The name source depends on the type: small items and sprites look up a label id
                // in their configs, and any other type uses the goods config name directly.
                if(ItemModel.GetTypeByGid(iItem.gid)==ItemType.Small)
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), LanguageModel.GetLabel((
                        SmallItem.GetCfg(iItem.gid).NameLbid)), iItem.count)+ ";";
                }
                else if(ItemModel.GetTypeByGid(iItem.gid)==ItemType.Sprite)
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), LanguageModel.GetLabel((
                        SpriteHelper.GetCfg(iItem.gid).NameLbid)), iItem.count) + ";";
                }
                else
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), GoodsItem.GetGoodsCfg(iItem.gid).name
                        , iItem.count) + ";";
                }
            }
            else
            {
                if (ItemModel.GetTypeByGid(iItem.gid) == ItemType.Small)
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), LanguageModel.GetLabel((
                        SmallItem.GetCfg(iItem.gid).NameLbid)), iItem.count)+ ".";
                }
                else if (ItemModel.GetTypeByGid(iItem.gid) == ItemType.Sprite)
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), LanguageModel.GetLabel((
                        SpriteHelper.GetCfg(iItem.gid).NameLbid)), iItem.count) + ".";
                }
                else
                {
                    label.text += string.Format(LanguageModel.GetLabel(317), GoodsItem.GetGoodsCfg(iItem.gid).name
                        , iItem.count) + ".";
                }
            }
        }

        m_obj.Instantiate(lst.Count, ref m_items);
        m_grid.Reposition();
        // Reads lst[i] for every row, so it relies on Instantiate having sized m_items to
        // lst.Count.
        for (int i = 0, count = m_items.Count; i < count; ++i)
        {
            var item = m_items[i];
            SetItemValue(item, i, lst[i]);
        }
    }

    /// <summary>
    /// Sprites show their egg icon instead of an icon keyed by gid.
    /// </summary>
    private void SetItemValue(Transform trans,int index,Item t)
    {
        //如果是精灵
        if (ItemModel.GetTypeByGid(t.gid) == ItemType.Sprite)
        {
            trans.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(t.gid));
        }
        else
        {
            trans.ExChild("icon").ExSetIconLimit(t.gid);
        }

        UILabel label = trans.ExChild("count").ExLabel();
        int iCount = t.count;
        label.text = iCount.ToString();
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_collect_btn(Hashtable param)
    {
        // Sends the collect request for the recorded index; the result arrives later through
        // OnObtainMail.
        MailModel.CollectMail(m_curIndex);
        yield break;
    }
}
