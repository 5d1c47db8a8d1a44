/*
 * Drives a timed map-travel run on the client: starting it, loading its event log, answering
 * choice events and finishing it, all against the shared PlayerData role and mapTTData. Each
 * ...Req sends a packet, and the handlers registered in the static constructor write the reply
 * into PlayerData and then invoke a public Action with the success flag and error text.
 * GetMapTravelNoteRet rebuilds evtItemList from scratch with a Start entry first, while
 * AnswerOptionEventRet records the answer on the trailing Select entry and appends follow-up
 * events. The query helpers read that list for due events, accumulated prizes, the pending choice
 * and the postcard.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using CSProto;
using XLua;
using System.Linq;

public class MapTTModel
{
    /// <summary>
    /// These are public fields, not events, so any code can assign them with = and replace every
    /// existing subscriber. Each is invoked after its reply is applied, whether the request
    /// succeeded or failed.
    /// </summary>
    public static Action<bool, string> OnStartMapTravel;
    public static Action<bool, string> OnGetMapTravelNote;
    public static Action<bool, string> OnFinishMapTravel;
    public static Action<bool, string> OnAnswerOptionEvent;

    static MapTTModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_StartMapTravel_Ret>(StartMapTravelRet);
        NetManager.Instance.AddListener<S2C_Msg_GetMapTravelNote_Ret>(GetMapTravelNoteRet);
        NetManager.Instance.AddListener<S2C_Msg_FinishMapTravel_Ret>(FinishMapTravelRet);
        NetManager.Instance.AddListener<S2C_Msg_AnswerOptionEvent_Ret>(AnswerOptionEventRet);
    }

    public static void StartMapTravelReq(int mapGid)
    {
        C2S_Msg_StartMapTravel_Req req = new C2S_Msg_StartMapTravel_Req();
        req.MapGid = mapGid;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// On success the role is marked as travelling and one unit of the item whose gid equals MapGid
    /// is consumed, passed as -1 to AddItem.
    /// </summary>
    private static void StartMapTravelRet(int cmd, S2C_Msg_StartMapTravel_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.role.roleStatus = RoleStatus.MapTravel;

            ItemModel.AddItem(ret.MapGid, -1);
        }
        else
        {
            Debug.LogErrorFormat("[MapTTModel]StartMapTravelRet cmd:{0} err:{1}", cmd, ret.ErrorMsg);
        }

        if (OnStartMapTravel != null)
        {
            OnStartMapTravel(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void GetMapTravelNoteReq()
    {
        C2S_Msg_GetMapTravelNote_Req req = new C2S_Msg_GetMapTravelNote_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// The server clock, map and theme are stored before the list is rebuilt, because the Start
    /// entry and every converted event are built from that map and theme.
    /// </summary>
    private static void GetMapTravelNoteRet(int cmd, S2C_Msg_GetMapTravelNote_Ret ret)
    {
        if (ret.bSucc)
        {
            MapTTData mapTTData = Singleton<PlayerData>.Instance.mapTTData;

            mapTTData.curSvrTimestamp = ret.CurrentTime.ExToMilliseconds();
            mapTTData.map = (MapTTType)ret.TravelMap;
            mapTTData.theme = ret.Index;

            // The list is cleared first so repeated note requests do not duplicate entries. The
            // Start entry is always at index 0, before any server events.
            mapTTData.evtItemList.Clear();
            mapTTData.startTimestamp = TimeUtil.DateTime2Timestamp(ret.StartTime);
            mapTTData.evtItemList.Add(MapTTEventItem.Create(mapTTData.map, mapTTData.theme, MapTTEventType.Start, mapTTData.startTimestamp, 0, false, FriendType.None));
            if (ret.EventList != null)
            {
                for (int i = 0; i < ret.EventList.Count; ++i)
                {
                    Proto_MapTravelEvent item = ret.EventList[i];
                    MapTTEventItem evtItem = S2CDataStructSW.ToMapTTItem(item, mapTTData.map, mapTTData.theme);
                    mapTTData.evtItemList.Add(evtItem);
                }
            }
        }
        else
        {
            Debug.LogError("[MapTTModel]GetMapTravelNoteRet err : " + ret.ErrorMsg);
        }

        if(OnGetMapTravelNote != null)
        {
            OnGetMapTravelNote(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void FinishMapTravelReq()
    {
        C2S_Msg_FinishMapTravel_Req req = new C2S_Msg_FinishMapTravel_Req();
        NetManager.Instance.SendPkg(req);
    }

    private static void FinishMapTravelRet(int cmd, S2C_Msg_FinishMapTravel_Ret ret)
    {
        if (ret.bSucc)
        {
            // The role status after travel comes from the server, so it is not assumed to return
            // to a fixed state.
            Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus)ret.RoleStatus;
        }
        else
        {
            Debug.LogError("[MapTTModel]FinishMapTravelRet err : " + ret.ErrorMsg);
        }

        if(OnFinishMapTravel != null)
        {
            OnFinishMapTravel(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static void AnswerOptionEventReq(int select)
    {
        C2S_Msg_AnswerOptionEvent_Req req = new C2S_Msg_AnswerOptionEvent_Req();
        req.answer = (short)select;
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// The answer is written to the last entry only if that entry is a Select event. New events are
    /// then appended after it, so the next Select, if any, becomes the new last entry.
    /// </summary>
    private static void AnswerOptionEventRet(int cmd, S2C_Msg_AnswerOptionEvent_Ret ret)
    {
        if (ret.bSucc)
        {
            MapTTEventItem eveitem = GetLastSelectEvent();
            if (eveitem != null)
            {
                eveitem.select = ret.answer;
            }
            MapTTData mapTTData = Singleton<PlayerData>.Instance.mapTTData;
            if (ret.Event != null)
            {
                for (int i = 0; i < ret.Event.Count; ++i)
                {
                    Proto_MapTravelEvent item = ret.Event[i];
                    mapTTData.evtItemList.Add(
                        S2CDataStructSW.ToMapTTItem(item,
                        mapTTData.map,
                        mapTTData.theme));
                }
            }
        }
        else
        {
            Debug.LogError("[MapTTModel]FinishMapTravelRet err : " + ret.ErrorMsg);
        }

        if (OnAnswerOptionEvent != null)
        {
            OnAnswerOptionEvent(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// Assumes evtItemList is ordered by targetTimestamp and stops at the first future entry. For
    /// example, with curSvrTimestamp 1000 and targets 500, 900 and 1500, it returns the first two
    /// and sets nextTimestamp to 500. If every entry is due, nextTimestamp keeps its incoming
    /// value.
    /// </summary>
    public static List<MapTTEventItem> GetCurShowEvent(ref long nextTimestamp)
    {
        List<MapTTEventItem> retlst = new List<MapTTEventItem>();
        List<MapTTEventItem> lst = Singleton<PlayerData>.Instance.mapTTData.evtItemList;
        long curTimestamp = Singleton<PlayerData>.Instance.mapTTData.curSvrTimestamp;
        for (int i = 0; i < lst.Count; ++i)
        {
            MapTTEventItem eveitem = lst[i];
            //比当前的要小或者相等
            if (eveitem.targetTimestamp <= curTimestamp)
            {
                retlst.Add(eveitem);
            }
            else
            {
                nextTimestamp = eveitem.targetTimestamp - curTimestamp;
                break;
            }
        }

        return retlst;
    }

    /// <summary>
    /// Gathers the prizeList of every event into one Container and returns its list, so the result
    /// covers the whole run, including events not yet due.
    /// </summary>
    public static List<Item> GetAllPrizeList()
    {
        Container cont = new Container();
        List<MapTTEventItem> lst = Singleton<PlayerData>.Instance.mapTTData.evtItemList;
        for (int i = 0; i < lst.Count; ++i)
        {
            MapTTEventItem eveitem = lst[i];
            cont.AddRange(eveitem.prizeList);
        }

        return cont.GetList();
    }

    public static bool NeedSelectEvent()
    {
        return true;
    }

    /// <summary>
    /// Returns a pending choice only when the newest entry is a Select event. An earlier Select
    /// followed by other events gives null.
    /// </summary>
    public static MapTTEventItem GetLastSelectEvent()
    {
        MapTTData mapTTData = Singleton<PlayerData>.Instance.mapTTData;
        if (mapTTData.evtItemList.Count > 0)
        {
            MapTTEventItem eveitem = mapTTData.evtItemList[mapTTData.evtItemList.Count - 1];
            if (eveitem.evtType == MapTTEventType.Select)
            {
                return eveitem;
            }
        }

        return null;
    }

    /// <summary>
    /// Builds two comma-separated strings in list order, from localized names and from name plus
    /// count. For example, items A×2 and B×3 give "A, B" and "Ax2, Bx3". An empty list gives two
    /// empty strings.
    /// </summary>
    public static void GetPrizeListLb(List<Item> prizeList, ref string nameList, ref string nameCountList)
    {
        StringBuilder nameListSb = new StringBuilder();
        StringBuilder nameCountListSb = new StringBuilder();
        for (int i = 0; i < prizeList.Count; ++i)
        {
            Item item = prizeList[i];
            string name = LanguageModel.GetLabel(item.nameLbid);
            if (i == 0)
            {
                nameListSb.Append(name);

                nameCountListSb.Append(name);
                nameCountListSb.Append("x");
                nameCountListSb.Append(item.count);
            }
            else
            {
                nameListSb.Append(", ");
                nameListSb.Append(name);

                nameCountListSb.Append(", ");
                nameCountListSb.Append(name);
                nameCountListSb.Append("x");
                nameCountListSb.Append(item.count);
            }
        }

        nameList = nameListSb.ToString();
        nameCountList = nameCountListSb.ToString();
    }

    /// <summary>
    /// Subtracts the start time from the server time captured at the last note reply. The value
    /// does not advance on its own between replies.
    /// </summary>
    public static long PassTime()
    {
        long passtime = Singleton<PlayerData>.Instance.mapTTData.curSvrTimestamp - Singleton<PlayerData>.Instance.mapTTData.startTimestamp;
        return passtime;
    }

    public static long NaturalOverTime()
    {
        return 0;
    }

    /// <summary>
    /// A postcard exists only when the newest entry is the End event with hasPostcard set. It is
    /// built from the current map, theme and that event's friend type.
    /// </summary>
    public static PostcardItem GetPostcard()
    {
        MapTTData mapTTData = Singleton<PlayerData>.Instance.mapTTData;
        if (mapTTData.evtItemList.Count > 0)
        {
            MapTTEventItem eveitem = mapTTData.evtItemList[mapTTData.evtItemList.Count - 1];
            if (eveitem.evtType == MapTTEventType.End)
            {
                if (eveitem.hasPostcard)
                {
                    MapTTPostcardItem ptc = MapTTPostcardItem.Create(0, mapTTData.map, mapTTData.theme, eveitem.frdType);
                    return ptc;
                }
                else
                {
                    return null;
                }
            }
        }

        return null;
    }
}
