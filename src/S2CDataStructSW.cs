/*
 * Converts server protocol messages (CSProto types) into client-side item and event objects,
 * mostly as extension methods. The item conversions build new objects from message fields.
 * ToTimeLineEvent acts on what it reads: it raises events on the TimeLineEvent singleton, credits
 * currency through CurrencyModel and updates the mystery-shop flag in PlayerData. Mail and
 * map-travel conversions gather attachments and prizes into the item lists of the objects they
 * return. Enum conversions map protocol values either by explicit cases or by a plain numeric
 * cast.
 */
using System.Collections.Generic;
using XLua;

[Hotfix]
public static class S2CDataStructSW
{
    /// <summary>
    /// 结构体转 道具类
    /// </summary>
    /// <param name="grassItem"></param>
    /// <returns></returns>
    public static GrassItem ToGrassItem(this CSProto.Proto_GrassItem grassItem)
    {
        // Only the index and the luck flag are carried over, and building the item itself is left
        // to GrassItem.Create.
        return GrassItem.Create(grassItem.Index, grassItem.bLuck);
    }

    /// <summary>
    /// 结构体转 道具类
    /// </summary>
    /// <param name="plantItem"></param>
    /// <param name="count"></param>
    /// <returns></returns>
    public static PlantItem ToPlantItem(this CSProto.Proto_PlantItem plantItem, int count = 1)
    {
        PlantItem item = new PlantItem();

        item.gid = plantItem.gid;
        // nameLbid comes from the plant configuration looked up by gid, so gid must be set first
        // and must have a configuration entry.
        item.nameLbid = PlantItem.GetPlantCfg(item.gid).NameLbId;
        item.index = plantItem.Index;
        // kind is the gid's offset from 900000; for example, gid 900003 gives kind 3.
        item.kind = plantItem.gid - 900000;
        // The protocol level is shifted up by one before the cast, so Lv 0 becomes PlantLevel
        // value 1.
        item.level = (PlantLevel)(plantItem.Lv + 1);
        item.status = (PlantStatus)(plantItem.Status);

        // Total time in whole seconds, built from its day, hour, minute and second components; for
        // example, 1 day 2 h 3 min 4 s gives 4 + 180 + 7200 + 86400 = 93784.
        item.totalManureTime = plantItem.TotalTime.Seconds +
                               plantItem.TotalTime.Minutes * 60 +
                               plantItem.TotalTime.Hours * 60 * 60 +
                               plantItem.TotalTime.Days * 24 * 60 * 60;

        // DivList values are minutes, and the list must hold at least two entries. Each stage
        // count is the total seconds minus that many minutes; for example, a total of 3600 with
        // DivList[0] = 40 gives 3600 − 2400 = 1200.
        item.childSecondCount = item.totalManureTime - plantItem.DivList[0] * 60;
        item.youthSecondCount = item.totalManureTime - plantItem.DivList[1] * 60;

        // Remaining time to the next manure step in seconds, computed the same way as the total.
        item.toManureTime = plantItem.LeftTime.Seconds +
                            plantItem.LeftTime.Minutes * 60 +
                            plantItem.LeftTime.Hours * 60 * 60 +
                            plantItem.LeftTime.Days * 24 * 60 * 60;

        // Clamped so that a remaining time already past never shows as negative.
        if (item.toManureTime < 0)
        {
            item.toManureTime = 0;
        }

        // Records the local time of conversion, the moment at which toManureTime was taken from
        // the message.
        item.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();

        return item;
    }

    /// <summary>
    /// 结构体转 音符道具类
    /// </summary>
    /// <param name="soundItem"></param>
    /// <returns></returns>
    public static SoundItem Conv2SoundItem(CSProto.Proto_SoundItem soundItem)
    {
        return SoundItem.Create(soundItem.gid, soundItem.bLike);
    }

    /// <summary>
    /// 结构体转 特产类
    /// </summary>
    /// <param name="spItem"></param>
    /// <returns></returns>
    public static SpecialtyItem ToSpecialTy(CSProto.Proto_SpecialtyItem spItem)
    {
        // The count is fixed at 1, and no count is read from the message here.
        return SpecialtyItem.Create(spItem.Gid, 1);
    }

    /// <summary>
    /// 结构体转 时间线事件
    /// </summary>
    /// <param name="eventItem"></param>
    public static void ToTimeLineEvent(this CSProto.Proto_EventItem eventItem)
    {
        UnityEngine.Debug.Log("收到消息:" + eventItem.type);
        // Each event type is dispatched to its handler on the TimeLineEvent singleton, and types
        // without a case fall to default and are ignored.
        switch (eventItem.type)
        {
            case CSProto.Proto_EventType.RoleToTravle:
                {
                    Singleton<TimeLineEvent>.Instance.EvtRoleToTravle();
                }
                break;
            case CSProto.Proto_EventType.RoleToHome:
                {
                    Singleton<TimeLineEvent>.Instance.EvtRoleToHome();
                }
                break;
            case CSProto.Proto_EventType.FriendCome:
                {
                    // VisitFriend is cast straight to FriendType, so the two enums share numeric
                    // values.
                    Singleton<TimeLineEvent>.Instance.EvtFriendCome((FriendType)eventItem.VisitFriend);
                }
                break;
            case CSProto.Proto_EventType.FriendLeave:
                {
                    Singleton<TimeLineEvent>.Instance.EvtFriendLeave((FriendType)eventItem.VisitFriend);

                }
                break;
            case CSProto.Proto_EventType.GainDairy:
                {
                    DiaryItem item = DiaryItem.Create(eventItem.Diary.DiaryId, eventItem.Diary.bLike);
                    Singleton<TimeLineEvent>.Instance.EvtGainDairy(item);
                }
                break;
            case CSProto.Proto_EventType.GainGift:
                {
                    // Gift event: builds the seed count, an optional sprite egg and a specialty
                    // list, credits money and tickets, then raises one EvtGainGift with all of
                    // them.
                    int seedNum = 0;
                    SpriteItem seed = null;
                    List<SpecialtyItem> spItem = new List<SpecialtyItem>();

                    if(eventItem.SeedNum != null)
                    {
                        // SeedNum is converted by ExToInt when present, and a missing value leaves
                        // the count at 0.
                        seedNum = eventItem.SeedNum.ExToInt();
                    }
                    else
                    {
                        seedNum = 0;
                    }

                    List<CSProto.Proto_GoodsItem> goodsItemList = eventItem.GoodsList;
                    List<CSProto.Proto_SpecialtyItem> specialItemList = eventItem.Splist;

                    if (goodsItemList != null)
                    {                        
                        for (int i = 0, count = goodsItemList.Count; i < count; i++)
                        {
                            // Only Sprite-type goods become the seed egg. If several are sprites,
                            // each one overwrites the previous, so the last one is passed on.
                            if (ItemModel.GetTypeByGid(goodsItemList[i].Gid) == ItemType.Sprite)
                            {
                                seed = SpriteItem.CreateEgg(goodsItemList[i].Gid, goodsItemList[i].Count);                                       
                            }                            
                        }
                    }

                    if (specialItemList != null)
                    {
                        for (int i = 0, count = specialItemList.Count; i < count; i++)
                        {
                            // Every specialty entry is kept with its own count, and a null list
                            // leaves spItem empty rather than null.
                            spItem.Add(SpecialtyItem.Create(specialItemList[i].Gid, specialItemList[i].Count));
                        }
                    }

                    int fMoney = 0;
                    if (eventItem.Money != null)
                    {
                        fMoney = (int)eventItem.Money;
                        // Currency is credited here, before the event is raised. The event then
                        // gets the same amounts, or 0 when a value is absent.
                        CurrencyModel.AddMoeney(fMoney);                        
                    }

                    int fTicket = 0;
                    if (eventItem.Ticket != null)
                    {
                        fTicket = (int)eventItem.Ticket;
                        CurrencyModel.AddTicket(fTicket);
                    }


                    Singleton<TimeLineEvent>.Instance.EvtGainGift(seedNum, seed, spItem, fMoney, fTicket);
                }
                break;
            case CSProto.Proto_EventType.GainPlantGift:
                {
                    LuckItem luckItem = null;

                    List<CSProto.Proto_GoodsItem> goodsItemList = eventItem.GoodsList;
                    if (goodsItemList != null)
                    {
                        for (int i = 0, count = goodsItemList.Count; i < count; i++)
                        {
                            // Only Luck-type goods are handled, and EvtGainPlantGift is raised
                            // once for each such entry, so two luck goods raise two events.
                            if (ItemModel.GetTypeByGid(goodsItemList[i].Gid) == ItemType.Luck)
                            {
                                luckItem = LuckItem.Create(goodsItemList[i].Gid, goodsItemList[i].Count);

                                Singleton<TimeLineEvent>.Instance.EvtGainPlantGift(luckItem);
                            }
                        }
                    }
                }
                break;
            case CSProto.Proto_EventType.GainPostcard:
                // A postcard event without postcard data, or with a type that no branch handles,
                // raises nothing.
                if (eventItem.Postcard != null)
                {
                    var postcard = eventItem.Postcard;

                    UnityEngine.Debug.LogFormat("Timeline 明信片type:{0} uid:{1} theme:{2} plotid:{3}", postcard.Type, postcard.Uid, postcard.Theme, postcard.plotIdx);

                    //纸飞机
                    if (postcard.Type == CSProto.Proto_PostcardType.Normal)
                    {
                        // Normal postcards are the only kind created with the layers list, which
                        // is passed as an array.
                        NormalPostcardItem cardItem = NormalPostcardItem.Create((int)postcard.Uid, (int)postcard.Theme, (FriendType)postcard.Friend, postcard.layers.ToArray());

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }

                    //火箭
                    else if(postcard.Type == CSProto.Proto_PostcardType.Area)
                    {
                        AreaPostcardItem cardItem = AreaPostcardItem.Create((int)postcard.Uid, (int)postcard.Theme, (FriendType)postcard.Friend);

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }
                    //情节
                    else if(postcard.Type == CSProto.Proto_PostcardType.Story)
                    {
                        // Story, Plant and Sprite postcards carry plotIdx as their extra index,
                        // while Normal and Area postcards carry the theme instead.
                        PlotPostcardItem cardItem = PlotPostcardItem.Create((int)postcard.Uid, (FriendType)postcard.Friend, (int)postcard.plotIdx);

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }
                    else if (postcard.Type == CSProto.Proto_PostcardType.Plant)
                    {
                        PlantPostcardItem cardItem = PlantPostcardItem.Create((int)postcard.Uid, (int)postcard.plotIdx);

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }
                    else if (postcard.Type == CSProto.Proto_PostcardType.Sprite)
                    {
                        SpritePostcardItem cardItem = SpritePostcardItem.Create((int)postcard.Uid, (int)postcard.plotIdx);

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }
                    else if (postcard.Type == CSProto.Proto_PostcardType.MapTravel)
                    {
                        // For map-travel postcards, the theme field is read as a MapTTType and the
                        // friend is converted through ToFriendType.
                        MapTTPostcardItem cardItem = MapTTPostcardItem.Create((int)postcard.Uid, (MapTTType)postcard.Theme, (int)postcard.plotIdx, postcard.Friend.ToFriendType());

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);
                    }
                }

                break;
            case CSProto.Proto_EventType.GainSound:
                {
                    // The liked flag is set to false here rather than read from the message.
                    SoundItem item = SoundItem.Create(eventItem.Sound.gid, false);

                    Singleton<TimeLineEvent>.Instance.EvtGainSound(item);
                }
                break;
            case CSProto.Proto_EventType.GainTitle:
                {
                    Singleton<TimeLineEvent>.Instance.EvtGainTitle(TitleItem.Create((int)eventItem.TitleId));
                }
                break;
            case CSProto.Proto_EventType.MysteryShopCome:
                {
                    // RemoveAll is called for this event type before the new event is raised.
                    // bComing is then set so that PlayerData reflects the shop's arrival.
                    Singleton<TimeLineEvent>.Instance.RemoveAll(TimeLineEventType.MysteryShopCome);
                    Singleton<TimeLineEvent>.Instance.EvtMysteryShopCome();
                    Singleton<PlayerData>.Instance.mysteryShopData.bComing = true;
                }
                break;
            case CSProto.Proto_EventType.MysteryShopLeave:
                {
                    // Same sequence as the arrival case, ending with bComing cleared.
                    Singleton<TimeLineEvent>.Instance.RemoveAll(TimeLineEventType.MysteryShopLeave);
                    Singleton<TimeLineEvent>.Instance.EvtMysteryShopLeave();
                    Singleton<PlayerData>.Instance.mysteryShopData.bComing = false;
                }
                break;
            case CSProto.Proto_EventType.MapTravelFinish:
                {
                    UnityEngine.Debug.Log("Proto_EventType.MapTravelFinish goos list:");
                    // itemList stays null when the message has no goods, and EvtMapTTComeBack then
                    // receives that null rather than an empty list.
                    List<Item> itemList = null;
                    if (eventItem.GoodsList != null)
                    {
                        itemList = new List<Item>();
                        for (int i = 0; i < eventItem.GoodsList.Count; i++)
                        {
                            var goods = eventItem.GoodsList[i];
                            var item = ItemModel.CreateItem(goods.Gid, goods.Count);
                            itemList.Add(item);

                            UnityEngine.Debug.Log("item:" + goods.Gid + "/" + goods.Count);
                        }
                    }

                    Singleton<TimeLineEvent>.Instance.EvtMapTTComeBack(itemList);
                    // The optional postcard is raised after the come-back event, using the same
                    // map-travel mapping as the GainPostcard case.
                    if (eventItem.Postcard != null)
                    {
                        MapTTPostcardItem cardItem = MapTTPostcardItem.Create((int)eventItem.Postcard.Uid, (MapTTType)eventItem.Postcard.Theme, (int)eventItem.Postcard.plotIdx, eventItem.Postcard.Friend.ToFriendType());

                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(cardItem);

                        UnityEngine.Debug.Log("Postcarddata : " + UnityEngine.JsonUtility.ToJson(cardItem));
                    }
                }

                break;
            default:
                break;
        }
    }

    public static MailItem ToMailItem(this CSProto.Proto_MailItem protoMail)
    {
        // The mail type is cast from the protocol value, and only Custom mail copies the title and
        // message text.
        MailItem mailItem = MailItem.Create((MailType)(protoMail.Type));
        mailItem.uid = (int)(protoMail.Uid);

        if (mailItem.type == MailType.Custom)
        {
            mailItem.title = protoMail.Title;
            mailItem.content = protoMail.Msg;
        }

        //附带的钱
        if (protoMail.Money > 0)
        {
            // Attachments are appended in a fixed order: money, tickets, VIP days, auto-harvest,
            // then goods. Zero or negative amounts add nothing.
            SmallItem smallItem = SmallItem.Create(SmallItemType.Money, protoMail.Money);
            mailItem.itemList.Add(smallItem);
        }

        //附带的点券
        if (protoMail.Ticket > 0)
        {
            SmallItem smallItem = SmallItem.Create(SmallItemType.Ticket, protoMail.Ticket);
            mailItem.itemList.Add(smallItem);
        }

        //会员时长
        if (protoMail.VipAddDay > 0)
        {
            SmallItem smallItem = SmallItem.Create(SmallItemType.Vip, protoMail.VipAddDay);
            mailItem.itemList.Add(smallItem);
        }

        //自动回收
        if (protoMail.AutoHavestDay)
        {
            // Auto-harvest is a flag, so it is attached as a single unit with count 1.
            SmallItem smallItem = SmallItem.Create(SmallItemType.AutoHaveMoney, 1);
            mailItem.itemList.Add(smallItem);
        }

        if (protoMail.goods != null)
        {
            for (int i = 0; i < protoMail.goods.Count; i++)
            {
                var goods = protoMail.goods[i];

                // Goods entries without a positive count are skipped, so they never appear as
                // empty attachments.
                if (goods.Count <= 0)
                    continue;

                var item = new Item(goods.Gid, goods.Count);
                mailItem.itemList.Add(item);
            }
        }

        return mailItem;
    }

    /// <summary>
    /// 结构体转精灵合成碎片道具类
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public static SpriteCompoundItem ToSpriteCompoundItem(this CSProto.Proto_SpriteItem item)
    {
        // Both durations are converted to milliseconds by ExToMilliseconds before creation, and
        // the status is cast straight to SpriteSceneStatus.
        SpriteCompoundItem ingredient = SpriteCompoundItem.Create(item.UID, item.Gid, item.Lv, (SpriteSceneStatus)item.Status, item.TotalTime.ExToMilliseconds(), item.LeftTime.ExToMilliseconds());

        return ingredient;
    }

    /// <summary>
    /// 结构体转unity数据
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public static MapTTEventItem ToMapTTItem(this CSProto.Proto_MapTravelEvent item, MapTTType type, int theme)
    {
        // The event time becomes a timestamp, and the stored answer is copied into select.
        var time = TimeUtil.DateTime2Timestamp(item.Time);
        var eventItem = MapTTEventItem.Create(type, theme, item.Event.ToMapTTEventType(),
                                        time, item.EventIndex, item.bPostcard);
        eventItem.select = item.answer;
        if (item.Money > 0)
        {
            // Money and ticket rewards become items with gid 1 and gid 2, each only when its
            // amount is positive.
            var prize1 = ItemModel.CreateItem(1, item.Money);
            eventItem.prizeList.Add(prize1);
        }

        if (item.Ticket > 0)
        {
            var prize2 = ItemModel.CreateItem(2, item.Ticket);
            eventItem.prizeList.Add(prize2);
        }

        if (item.Goods != null)
        {
            // When a Goods map is present, the list is cleared first, so its key/count pairs
            // replace any money and ticket prizes added above.
            eventItem.prizeList.Clear();
            foreach (var pair in item.Goods)
            {
                var prize3 = ItemModel.CreateItem(pair.Key, pair.Value);
                eventItem.prizeList.Add(prize3);
            }
        }

        return eventItem;
    }

    /// <summary>
    /// Option maps to Select and Gift maps to Prize, and any unlisted protocol type maps to
    /// MapTTEventType.None.
    /// </summary>
    public static MapTTEventType ToMapTTEventType(this CSProto.Proto_MapTravelEventType type)
    {
        if (type == CSProto.Proto_MapTravelEventType.Text)
        {
            return MapTTEventType.Text;
        }
        else if (type == CSProto.Proto_MapTravelEventType.Option)
        {
            return MapTTEventType.Select;
        }
        else if (type == CSProto.Proto_MapTravelEventType.Gift)
        {
            return MapTTEventType.Prize;
        }
        else if (type == CSProto.Proto_MapTravelEventType.EndEvent)
        {
            return MapTTEventType.End;
        }
        else
        {
            return MapTTEventType.None;
        }
    }

    public static FriendType ToFriendType(this CSProto.Proto_FriendType type)
    {
        // A plain numeric cast, so both enums must keep the same value for each friend.
        return (FriendType)type;
    }
}
