/*
 * Keeps the client mail list in PlayerData in step with the server and grants mail attachments
 * locally. Each public ...Req method sends a request packet. The matching ...Ret handler,
 * registered with NetManager in the static constructor, updates the shared PlayerData mail store
 * and then raises a static event with the success flag and error text. Collecting one mail runs
 * CollectMail, then ObtainMailReq, then ObtainMailRet, then ColloctMailSucc, which adds the items
 * through ItemModel and drops the mail from the store and from the saved PlayerPrefs list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using CSProto;

using XLua;

[LuaCallCSharp]
[Hotfix]
public class MailModel
{
    /// <summary>
    /// A static constructor runs before the first access to any static member, so calling any
    /// MailModel method also registers these reply handlers before the request goes out.
    /// </summary>
    static MailModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetMailDetailInfo_Ret>(GetMailDetailInfoRet);
        NetManager.Instance.AddListener<S2C_Msg_ObtainMail_Ret>(ObtainMailRet);
        NetManager.Instance.AddListener<S2C_Msg_ObtainAllMail_Ret>(GetCollectAllMailRet);
        NetManager.Instance.AddListener<S2C_Msg_ReceiveMail_Notify>(GetMailNoteRet);
    }

    public static event Action<bool, string> OnGetMailDetailInfo;
    public static event Action<bool, string> OnObtainMail;
    public static event Action<bool, string> OnCollectAllMail;
    public static event Action OnReceiveMailNoteOver;

    public static void GetMailDetailInfoReq()
    {
        C2S_Msg_GetMailDetailInfo_Req req = new C2S_Msg_GetMailDetailInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    public static void CollectAllMailReq()
    {
        C2S_Msg_ObtainAllMail_Req req = new C2S_Msg_ObtainAllMail_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// A failed reply keeps the cached list. A successful one replaces it entirely, and a null
    /// MailList leaves it empty. The event fires in both cases.
    /// </summary>
    private static void GetMailDetailInfoRet(int cmd, S2C_Msg_GetMailDetailInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.mail.Clear();
            if (ret.MailList != null)
            {
                for (int i = 0; i < (int)ret.MailList.Count; i++)
                {
                    Proto_MailItem protoCell = ret.MailList[i];
                    MailItem item = S2CDataStructSW.ToMailItem(protoCell);
                    Singleton<PlayerData>.Instance.mail.Add(item);
                }
            }
        }

        if (OnGetMailDetailInfo != null)
        {
            OnGetMailDetailInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void ObtainMailReq(long uid)
    {
        C2S_Msg_ObtainMail_Req req = new C2S_Msg_ObtainMail_Req(){ MailID = uid };
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success, every mail still in the local cache has its items granted and the cache is
    /// emptied. This relies on the cache matching what the server just granted, so call
    /// GetMailDetailInfoReq first.
    /// </summary>
    private static void GetCollectAllMailRet(int cmd, S2C_Msg_ObtainAllMail_Ret ret)
    {
        if (ret.bSucc)
        {
            List<MailItem> mailList = Singleton<PlayerData>.Instance.mail.GetList();
            for (int i = 0, iMax = mailList.Count; i < iMax; ++i)
            {
                MailItem mailItem = mailList[i];
                for (int n = 0, nMax = mailItem.itemList.Count; n < nMax; ++n)
                {
                    ItemModel.AddItem(mailItem.itemList[n].gid, mailItem.itemList[n].count);
                }
            }

            Singleton<PlayerData>.Instance.mail.Clear();
        }
        else
        {
            Debug.Log("领取所有邮件失败");
        }
        if (OnCollectAllMail != null)
        {
            OnCollectAllMail(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// Local granting happens only on success. ColloctMailSucc does nothing if the uid is no longer
    /// cached.
    /// </summary>
    private static void ObtainMailRet(int cmd, S2C_Msg_ObtainMail_Ret ret)
    {
        if (ret.bSucc)
        {
            ColloctMailSucc(ret.MailId);
        }

        if (OnObtainMail != null)
        {
            OnObtainMail(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Public, and also the handler for server mail pushes. It only sets the have-mail flag and
    /// does not fetch the mails themselves.
    /// </summary>
    public static void GetMailNoteRet(int cmd, S2C_Msg_ReceiveMail_Notify msg)
    {
        if (msg != null)
        {
            Singleton<PlayerData>.Instance.mail.bHaveMail = true;
        }

        if (OnReceiveMailNoteOver != null)
        {
            OnReceiveMailNoteOver();
        }
    }

    /// <summary>
    /// Returns early when the uid is not in the cache, so a second reply for the same mail grants
    /// nothing.
    /// </summary>
    public static void ColloctMailSucc(long uid)
    {
        MailItem mailItem = GetMailByUid(uid);
        if (mailItem == null)
        {
            //防止重复点击
            return;
        }

        for (int i = 0; i < mailItem.itemList.Count; ++i)
        {
            Item item = mailItem.itemList[i];
            ItemModel.AddItem(item.gid, item.count);
        }

        Singleton<PlayerData>.Instance.mail.RemoveByUid(uid);
        // The flag is recomputed after removal. For example, removing the last of one mail gives
        // count 0, so bHaveMail becomes false.
        Singleton<PlayerData>.Instance.mail.bHaveMail = Singleton<PlayerData>.Instance.mail.count > 0;

        // The ids stored under "mail_data" are kept in step: the collected uid is removed and the
        // list is written back and saved at once.
        LongList list = JsonUtility.FromJson<LongList>(PlayerPrefs.GetString("mail_data"));
        if (list != null)
        {
            list.list.Remove(uid);
            PlayerPrefs.SetString("mail_data", JsonUtility.ToJson(list));
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Reads the flag rather than counting the list, so a push notification can mark mail present
    /// before the details have loaded.
    /// </summary>
    public static bool IsMailEmpty()
    {
        return (false == Singleton<PlayerData>.Instance.mail.bHaveMail);
    }

    public static List<MailItem> GetMail()
    {
        return Singleton<PlayerData>.Instance.mail.GetList();
    }

    /// <summary>
    /// Out-of-range indexes, including negative ones, return null instead of throwing.
    /// </summary>
    public static MailItem GetMailByIndex(int index)
    {
        if(index < GetMail().Count() && index >= 0)
        {
            return Singleton<PlayerData>.Instance.mail[index];
        }

        return null;
    }

    public static MailItem GetMailByUid(long uid)
    {
        return Singleton<PlayerData>.Instance.mail.GetMailByUid(uid);
    }

    /// <summary>
    /// The index must be in range of GetMail(), and the change is made only on the local copy.
    /// </summary>
    public static void SetBRead(int index, bool bRead = true)
    {
        GetMail()[index].bRead = bRead;
    }

    /// <summary>
    /// Sends the request only. Items and removal are applied when ObtainMailRet arrives.
    /// </summary>
    public static void CollectMail(int index)
    {
        MailItem mailItem = GetMail()[index];

        ObtainMailReq(mailItem.uid);
    }
}
