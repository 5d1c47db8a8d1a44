using System.Collections.Generic;
using XLua;

/// <summary>
/// 时间线事件队列
/// Client events waiting to be shown in the garden: the server's notify items (S2CDataStructSW.
/// ToTimeLineEvent), the daily sign and local happenings are queued here as TimeLineEventWrapper
/// and OutdoorScene.DoEvent takes them one at a time, first in first out, while no window is open.
/// </summary>
[LuaCallCSharp, Hotfix]
public class TimeLineEvent : Singleton<TimeLineEvent>
{
    private List<TimeLineEventWrapper> m_eventList = new List<TimeLineEventWrapper>();

    /// <summary>
    /// Whether an event is still waiting.
    /// </summary>
    public bool HaveEvent()
    {
        return m_eventList.Count > 0;
    }

    /// <summary>
    /// Takes the oldest event off the queue. With nothing queued it gives an event of type None,
    /// whose IsValid is false.
    /// </summary>
    public TimeLineEventWrapper Dequeue()
    {
        if (m_eventList.Count == 0)
        {
            return new TimeLineEventWrapper();
        }
        TimeLineEventWrapper evt = m_eventList[0];
        m_eventList.RemoveAt(0);
        return evt;
    }

    /// <summary>
    /// Drops every queued event of that type.
    /// </summary>
    public void RemoveAll(TimeLineEventType type)
    {
        m_eventList.RemoveAll(e => e.type == type);
    }

    /// <summary>
    /// Queues an event at the end. TimeLineEventWrapper.Equals makes a Sign (or GameNote) event
    /// equal to any other of its type, so only one of them is ever waiting; other events are
    /// always added.
    /// </summary>
    private void Enqueue(TimeLineEventWrapper evt)
    {
        if (evt == null || !evt.IsValid())
        {
            return;
        }
        if (m_eventList.Contains(evt))
        {
            return;
        }
        m_eventList.Add(evt);
    }

    private static TimeLineEventWrapper Create(TimeLineEventType type)
    {
        TimeLineEventWrapper evt = new TimeLineEventWrapper();
        evt.type = type;
        return evt;
    }

    //出门旅行
    public void EvtRoleToTravle()
    {
        Enqueue(Create(TimeLineEventType.RoleToTravle));
    }

    //回家
    public void EvtRoleToHome()
    {
        Enqueue(Create(TimeLineEventType.RoleToHome));
    }

    //好友来访
    public void EvtFriendCome(FriendType type)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.FriendCome);
        evt.friendType = type;
        Enqueue(evt);
    }

    //好友离开
    public void EvtFriendLeave(FriendType type)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.FriendLeave);
        evt.friendType = type;
        Enqueue(evt);
    }

    //获得日记
    public void EvtGainDairy(DiaryItem item)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainDairy);
        evt.dairy = item;
        Enqueue(evt);
    }

    /// <summary>
    /// 获得礼物: seedNum seeds, the sprite egg (may be null), specialties and the money and tickets
    /// already credited to the wallet by the caller (kept here only to be shown).
    /// </summary>
    public void EvtGainGift(int seedNum, SpriteItem sprite, List<SpecialtyItem> spList, int money, int ticket)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainGift);
        evt.seed = seedNum;
        evt.sprite = sprite;
        evt.spList = spList;
        evt.currency = new Currency();
        evt.currency.money = money;
        evt.currency.ticket = ticket;
        Enqueue(evt);
    }

    //获得植物礼物(幸运物)
    public void EvtGainPlantGift(LuckItem item)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainPlantGift);
        evt.plantGift = item;
        Enqueue(evt);
    }

    //获得明信片
    public void EvtGainPostcard(PostcardItem item)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainPostcard);
        evt.postcatd = item;
        Enqueue(evt);
    }

    //获得音乐
    public void EvtGainSound(SoundItem item)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainSound);
        evt.sound = item;
        Enqueue(evt);
    }

    //获得称谓
    public void EvtGainTitle(TitleItem item)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.GainTitle);
        evt.title = item;
        Enqueue(evt);
    }

    //签到
    public void EvtSign()
    {
        Enqueue(Create(TimeLineEventType.Sign));
    }

    //神秘商店到来
    public void EvtMysteryShopCome()
    {
        Enqueue(Create(TimeLineEventType.MysteryShopCome));
    }

    //神秘商店离开
    public void EvtMysteryShopLeave()
    {
        Enqueue(Create(TimeLineEventType.MysteryShopLeave));
    }

    /// <summary>
    /// 地图旅行归来: itemList is the prize list (null when the server sent no goods).
    /// </summary>
    public void EvtMapTTComeBack(List<Item> itemList)
    {
        TimeLineEventWrapper evt = Create(TimeLineEventType.MapTTComeBack);
        evt.itemList = itemList;
        Enqueue(evt);
    }
}
