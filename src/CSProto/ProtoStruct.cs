/*
 * Defines the message shapes that protobuf-net serializes for this game's network traffic. The
 * first region holds small item records, the middle region holds paired _Req and _Ret classes for
 * one request and its reply, and the last region holds a lottery pair. A value on the wire is
 * identified by its ProtoMember tag number, not by the field name or its position, so both ends
 * must agree on every tag. Item records nest inside replies: Proto_PlantItem rides in the grow and
 * fertilize replies, and Proto_MailItem lists ride in the mail reply. Most replies put bSucc at
 * tag 1 and ErrorMsg at tag 2, then their payload from tag 3 on.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace CSProto
{ 
    #region SubStruct

    /// <summary>
    /// Per-diary record with the id at tag 1 and the like flag at tag 2. A false bLike and a
    /// missing one read back the same, so the receiver cannot tell them apart.
    /// </summary>
    [ProtoContract]
    public class Proto_DiaryItem
    {
        [ProtoMember(1)]
        public int DiaryId;
        [ProtoMember(2)]
        public bool bLike;
    }
    [ProtoContract]
    public class Proto_PostcardItem
    {
        [ProtoMember(1)]
        public Int64 Uid;
        /// <summary>
        /// Enum fields such as Type and Friend travel as their underlying numbers. Renumbering or
        /// reordering the enum's members changes what stored or in-flight data means, even though
        /// this class itself is untouched.
        /// </summary>
        [ProtoMember(2)]
        public Proto_PostcardType Type;
        [ProtoMember(3)]
        public Proto_FriendType Friend;
        [ProtoMember(4)]
        public int Theme;
        [ProtoMember(5)]
        public int plotIdx;
        /// <summary>
        /// When layers is empty, nothing is written for this tag. The receiver can therefore find
        /// null here rather than an empty list and should check before iterating.
        /// </summary>
        [ProtoMember(6)]
        public List<int> layers;
    }

    [ProtoContract]
    public class Proto_SoundItem
    {
        [ProtoMember(1)]
        public int gid;
        [ProtoMember(2)]
        public bool bLike;
    }

    [ProtoContract]
    public class Proto_GrassItem
    {
        [ProtoMember(1)]
        public int Index;
        [ProtoMember(2)]
        public bool bLuck;
        /// <summary>
        /// protobuf-net creates instances through a parameterless constructor when deserializing.
        /// Because the two-argument constructor below exists, C# no longer supplies one
        /// automatically, so this empty constructor must stay.
        /// </summary>
        public Proto_GrassItem() { }
        /// <summary>
        /// Convenience constructor for building a slot in code; for example, new Proto_GrassItem(3,
        /// true) gives Index 3 with bLuck set. It plays no part in reading data off the wire.
        /// </summary>
        public Proto_GrassItem(int index,bool luck)
        {
            Index = index;
            bLuck = luck;
        }
    }

    [ProtoContract]
    public class Proto_PlantItem
    {
        [ProtoMember(1)]
        public int gid;
        [ProtoMember(2)]
        public Proto_PlantStatus Status;
        [ProtoMember(3)]
        public Proto_PlantLevel Lv;
        [ProtoMember(4)]
        public int Index;
        /// <summary>
        /// TimeSpan is not a native protobuf scalar, so protobuf-net writes TotalTime and LeftTime
        /// in its own layout. Any peer that does not use protobuf-net must decode that same layout.
        /// </summary>
        [ProtoMember(5)]
        public TimeSpan TotalTime;
        [ProtoMember(6)]
        public TimeSpan LeftTime;
        /// <summary>
        /// DivList follows the same list rule as layers above: an empty list is not written, so it
        /// can read back as null.
        /// </summary>
        [ProtoMember(7)]
        public List<int> DivList;
    }

    [ProtoContract]
    public class Proto_FriendItem
    {
        [ProtoMember(1)]
        public Proto_FriendType type;
        [ProtoMember(2)]
        public int Favorability;
        [ProtoMember(3)]
        public int PlotLevel;
        [ProtoMember(4)]
        public int ReadPlotLevel;
        [ProtoMember(5)]
        public bool bReadLetter;
    }

    /// <summary>
    /// Mail entry that bundles text (Title, Msg) with rewards (Money, Ticket, VipAddDay, goods).
    /// Its Uid has the same Int64 type as the MailID in the obtain request.
    /// </summary>
    [ProtoContract]
    public class Proto_MailItem
    {
        [ProtoMember(1)]
        public Int64 Uid;
        [ProtoMember(2)]
        public Proto_MailType Type;
        [ProtoMember(3)]
        public string Title;
        [ProtoMember(4)]
        public string Msg;
        [ProtoMember(5)]
        public int Money;
        [ProtoMember(6)]
        public int Ticket;
        [ProtoMember(7)]
        public int VipAddDay;
        [ProtoMember(8)]
        public bool AutoHavestDay;
        /// <summary>
        /// Each Proto_GoodsItem in goods is written as a nested message under tag 9, one entry per
        /// item.
        /// </summary>
        [ProtoMember(9)]
        public List<Proto_GoodsItem> goods;

    }

    [ProtoContract]
    public class Proto_ShopGoodsItem
    {
        [ProtoMember(1)]
        public int Index;
        [ProtoMember(2)]
        public int gid;
        [ProtoMember(3)]
        public bool bCanBuy;
        [ProtoMember(4)]
        public int Price;
    }

    [ProtoContract]
    public class Proto_MysteryShopGoodsItem
    {
        [ProtoMember(1)]
        public int Index;
        [ProtoMember(2)]
        public int gid;
        [ProtoMember(3)]
        public int Count;
        [ProtoMember(4)]
        public int Price;
        [ProtoMember(5)]
        public int TicketPrice;
    }

    /// <summary>
    /// Pairs a slot Index with an optional goods id, and is used by both the luggage reply and the
    /// table reply.
    /// </summary>
    [ProtoContract]
    public class Proto_GoodsWithIndex
    {
        [ProtoMember(1)]
        public int Index;
        /// <summary>
        /// Gid is nullable so that a slot can be sent with no goods in it. A null Gid is simply not
        /// written and reads back as null, which stays distinct from an explicit gid of 0.
        /// </summary>
        [ProtoMember(2)]
        public int? Gid;
    }

    [ProtoContract]
    public class Proto_SpriteHandbookItem
    {
        [ProtoMember(1)]
        public int Gid;
        [ProtoMember(2)]
        public int MaxLv;
    }

    [ProtoContract]
    public class Proto_PlantHandbookItem
    {
        [ProtoMember(1)]
        public int Gid;
        /// <summary>
        /// Lists the level and status pairs for one plant gid. An empty ptList arrives as null.
        /// </summary>
        [ProtoMember(2)]
        public List<Proto_PlantKindItem> ptList;
    }
    [ProtoContract]
    public class Proto_PlantKindItem
    {
        [ProtoMember(1)]
        public Proto_PlantLevel Lv;
        [ProtoMember(2)]
        public Proto_PlantStatus Status;
    }

    [ProtoContract]
    public class Proto_SignData
    {
        [ProtoMember(1)]
        public Proto_SignState SignState;
        [ProtoMember(2)]
        public int SignCount;
        [ProtoMember(3)]
        public bool bGainSignGift;
    }

    [ProtoContract]
    public class Proto_AdGiftBox
    {
        [ProtoMember(1)]
        public bool bCanBuy;
        [ProtoMember(2)]
        public int Ticket;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> GoodsList;
    }

    /// <summary>
    /// One travel event: it combines the event kind and its indexes with rewards (Money, Ticket,
    /// Goods), the event Time, a postcard flag and the friend type involved.
    /// </summary>
    [ProtoContract]
    public class Proto_MapTravelEvent
    {
        [ProtoMember(1)]
        public int Index;
        [ProtoMember(2)]
        public Proto_MapTravelEventType Event;
        [ProtoMember(3)]
        public int EventIndex;
        /// <summary>
        /// answer is Int16 in C#, but on the wire it is the same varint used for int. Widening the
        /// field later keeps previously written data readable.
        /// </summary>
        [ProtoMember(4)]
        public Int16 answer;
        [ProtoMember(5)]
        public int Money;
        [ProtoMember(6)]
        public int Ticket;
        /// <summary>
        /// Goods maps one int to another; protobuf-net writes it as repeated key/value entries
        /// under tag 7.
        /// </summary>
        [ProtoMember(7)]
        public Dictionary<int, int>  Goods;
        /// <summary>
        /// Like the TimeSpan fields above, DateTime uses protobuf-net's own encoding rather than a
        /// protobuf scalar.
        /// </summary>
        [ProtoMember(8)]
        public DateTime  Time;  
        [ProtoMember(9)]
        public bool bPostcard;    
        [ProtoMember(10)]
        public Proto_FriendType FriendType;       
    }

    [ProtoContract]
    public class Proto_MapTravelGift
    {
        [ProtoMember(1)]
        public int Money;
        [ProtoMember(2)]
        public int Ticket;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> Goods;
    }
    #endregion

    #region MainMsg

    /// <summary>
    /// The heartbeat messages carry no fields, so each serializes to an empty body.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_Heartbeat_Ret
    {

    }
    [ProtoContract]
    public class S2C_Msg_Heartbeat_Req
    {

    }

    /// <summary>
    /// IMEI and PhoneType ride along with the credentials at tags 3 and 4. Any of these strings
    /// left null is not written and arrives as null.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_LoginAccount_Req
    {
        [ProtoMember(1)]
        public string Account;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public string IMEI;
        [ProtoMember(4)]
        public string PhoneType;
    }
    /// <summary>
    /// Password and NewPassWord sit at tags 2 and 3. Swapping those tag numbers on one side only
    /// would swap the two values' meanings on the other side.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_ChangePsd_Req
    {
        [ProtoMember(1)]
        public string Account;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public string NewPassWord;
    }
    /// <summary>
    /// Uses the same field names as the login request, but CP at tag 3 pushes IMEI and PhoneType to
    /// tags 4 and 5. The two classes' tags therefore do not line up, and one cannot be decoded as
    /// the other.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_RegisterAccount_Req
    {
        [ProtoMember(1)]
        public string Account;
        [ProtoMember(2)]
        public string Password;
        [ProtoMember(3)]
        public int CP;
        [ProtoMember(4)]
        public string IMEI;
        [ProtoMember(5)]
        public string PhoneType;
    }

    /// <summary>
    /// RoleID sits at tag 3 after the shared bSucc/ErrorMsg pair, the same layout as the role
    /// creation reply's RoleId.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_LoginAccount_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int RoleID;

    }
    [ProtoContract]
    public class S2C_Msg_ChangePsd_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
    }
    [ProtoContract]
    public class S2C_Msg_RegisterAccount_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
    }

    [ProtoContract]
    public class C2S_Msg_CreateNewRole_Req
    {
        [ProtoMember(1)]
        public string Name;
        [ProtoMember(2)]
        public bool bMan;
    }
    [ProtoContract]
    public class S2C_Msg_CreateNewRole_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int RoleId;
    }

    [ProtoContract]
    public class C2S_Msg_GetRoleBaseInfo_Req
    {

    }
    /// <summary>
    /// This is the largest reply. Besides money, ticket and VIP fields, it nests the whole outdoor
    /// state and a list of events, so its size grows with those nested lists.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_GetRoleBaseInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public string Name;
        [ProtoMember(4)]
        public bool bMan;
        [ProtoMember(5)]
        public int Money;
        [ProtoMember(6)]
        public int Ticket;
        [ProtoMember(7)]
        public bool bVip;
        [ProtoMember(8)]
        public int VipLeftDay;
        [ProtoMember(9)]
        public bool bAutoHarvest;
        [ProtoMember(10)]
        public int AutoHarvestCount;
        [ProtoMember(11)]
        public Proto_RoleStatus Status;
        [ProtoMember(12)]
        public Proto_OutDoorFullData OutDoorData;
        [ProtoMember(13)]
        public List<Proto_EventItem> NotifyData;
        [ProtoMember(14)]
        public int GuideInfo;
        /// <summary>
        /// CurrentTitle is nullable, so "no title" is sent as an absent field and reads back as
        /// null, separate from a title of 0.
        /// </summary>
        [ProtoMember(15)]
        public int? CurrentTitle;
        [ProtoMember(16)]
        public bool bHaveFirstCharge;
        [ProtoMember(17)]
        public bool bCanLookAd;
        [ProtoMember(18)]
        public int AdPoint;
    }

    [ProtoContract]
    public class C2S_Msg_ReapGrass_Req
    {
        /// <summary>
        /// One request can name several slot indexes. An empty list arrives as null rather than as
        /// an empty list.
        /// </summary>
        [ProtoMember(1)]
        public List<int> ReqIndexList;
    }
    [ProtoContract]
    public class S2C_Msg_ReapGrass_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int MoneyCount;
        [ProtoMember(4)]
        public int GoldCount;
    }
    /// <summary>
    /// No fields; an instance serializes to an empty body, so only the message type itself conveys
    /// anything.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_RefreshGrassData_Ret
    {

    }

    /// <summary>
    /// Also empty, and it serializes to zero bytes like the refresh message above.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_GetPlantData_Ret
    {

    }


    [ProtoContract]
    public class C2S_Msg_RefreshOutDoorLogic_Req
    {

    }
    /// <summary>
    /// Carries an incremental Proto_OutDoorUpdateData rather than the full outdoor data, together
    /// with current money, Ticket, role and friend status and sign state, so a single reply can
    /// refresh several counters.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_RefreshOutDoorLogic_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public Proto_OutDoorUpdateData OutDoorUpdateData;
        [ProtoMember(4)]
        public Proto_RoleStatus Status;
        [ProtoMember(5)]
        public Proto_FriendType FriendStatus;
        [ProtoMember(6)]
        public int money;
        [ProtoMember(7)]
        public int Ticket;
        [ProtoMember(8)]
        public Proto_SignState SignState;

    }
    [ProtoContract]
    public class C2S_Msg_GrowPlant_Req
    {
        /// <summary>
        /// PlantPosIndex names the planting slot; the reply returns the resulting Proto_PlantItem.
        /// </summary>
        [ProtoMember(1)]
        public int PlantPosIndex;
    }
    [ProtoContract]
    public class C2S_Msg_FertilizePlant_Req
    {
        [ProtoMember(1)]
        public int PlantPosIndex;
        [ProtoMember(2)]
        public int ManureGid;
    }
    [ProtoContract]
    public class S2C_Msg_GrowPlant_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public Proto_PlantItem Plant;
    }
    [ProtoContract]
    public class S2C_Msg_FertilizePlant_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public Proto_PlantItem PtItem;
        /// <summary>
        /// ManuneGid is spelled differently from ManureGid in the request. That matters only to
        /// code that uses the names; on the wire, only tag 4 identifies the field.
        /// </summary>
        [ProtoMember(4)]
        public int ManuneGid;
    }
    [ProtoContract]
    public class C2S_Msg_GetMailDetailInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetMailDetailInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_MailItem> MailList;
    }

    [ProtoContract]
    public class C2S_Msg_ObtainMail_Req
    {
        [ProtoMember(1)]
        public Int64 MailID;
    }
    [ProtoContract]
    public class S2C_Msg_ObtainMail_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// Echoes the Int64 mail id at tag 3, so the receiver can match the reply to the MailID it
        /// sent.
        /// </summary>
        [ProtoMember(3)]
        public Int64 MailId;
    }

    [ProtoContract]
    public class C2S_Msg_GetLuggageInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetLuggageInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsWithIndex> GoodsList;
    }

    [ProtoContract]
    public class C2S_Msg_GetTableInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetTableInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsWithIndex> GoodList;
    }

    [ProtoContract]
    public class C2S_Msg_GetStatisticsInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetStatisticsInfo_Ret
    {
        /// <summary>
        /// Every counter below is a plain int, so a counter of zero and a missing counter read back
        /// alike.
        /// </summary>
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int TravelCount;
        [ProtoMember(4)]
        public int TotalTravelTime;
        [ProtoMember(5)]
        public int AtHomeTime;
        [ProtoMember(6)]
        public int SignCount;
        [ProtoMember(7)]
        public int lotteryCount;
        [ProtoMember(8)]
        public int FriendVisitCount;
        [ProtoMember(9)]
        public int  TitleCount;
    }

    [ProtoContract]
    public class C2S_Msg_GetMysteryShopInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetMysteryShopInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_MysteryShopGoodsItem> GoodsItems;
    }

    [ProtoContract]
    public class C2S_Msg_BuyMysteryShopGoods_Req
    {
        /// <summary>
        /// Names a mystery shop entry by Index, the same field that Proto_MysteryShopGoodsItem
        /// carries beside its gid.
        /// </summary>
        [ProtoMember(1)]
        public int Index;
    }
    [ProtoContract]
    public class S2C_Msg_BuyMysteryShopGoods_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public Proto_GoodsItem Goods;
    }

    [ProtoContract]
    public class C2S_Msg_GetShopInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetShopInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_ShopGoodsItem> GoodsItems;
    }

    [ProtoContract]
    public class C2S_Msg_GetPackageInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetPackageInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> Goods;
    }

    [ProtoContract]
    public class C2S_Msg_BuyShopGoods_Req
    {
        /// <summary>
        /// Names a regular shop entry by Index, matching the Index field in Proto_ShopGoodsItem
        /// rather than its gid.
        /// </summary>
        [ProtoMember(1)]
        public int Index;
    }
    [ProtoContract]
    public class S2C_Msg_BuyShopGoods_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int GoodsGid;
    }
    [ProtoContract]
    public class C2S_Msg_UnLockIncubator_Req
    {
        [ProtoMember(1)]
        public int index;
    }
    [ProtoContract]
    public class S2C_Msg_UnLockIncubator_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int Index;
    }
    [ProtoContract]
    public class C2S_Msg_UpgradIncubator_Req
    {
        [ProtoMember(1)]
        public int  Index;
    }
    [ProtoContract]
    public class S2C_Msg_UpgradIncubator_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int  index;
    }
    [ProtoContract]
    public class C2S_Msg_HitEgg_Req
    {
        [ProtoMember(1)]
        public int index;
        /// <summary>
        /// HitCount lets one request carry several hits for the incubator at index.
        /// </summary>
        [ProtoMember(2)]
        public int  HitCount;
    }
    [ProtoContract]
    public class S2C_Msg_HitEgg_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
       
    }
    [ProtoContract]
    public class C2S_Msg_UseHammerToEgg_Req
    {
        /// <summary>
        /// Names both the target incubator and the hammer item gid; the reply echoes HammerGid at
        /// tag 3.
        /// </summary>
        [ProtoMember(1)]
        public int TargetIncubatorIndex;
        [ProtoMember(2)]
        public int HammerGid;
    }
    [ProtoContract]
    public class S2C_Msg_UseHammerToEgg_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int  HammerGid;
    }
    [ProtoContract]
    public class C2S_Msg_GetSpriteSceneBaseInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetSpriteSceneBaseInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int Capacity;
        [ProtoMember(4)]
        public List<Proto_SpriteItem> SpList;
        [ProtoMember(5)]
        public int SpriteTrainerLv;
        [ProtoMember(6)]
        public int SpriteTrainerExp;
    }
    [ProtoContract]
    public class C2S_Msg_GetSpritePackageInfo_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_GetSpritePackageInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_SpriteItem> spList;
    }
    #endregion


    #region CashShop

    [ProtoContract]
    public class C2S_Msg_Dolottery_Req
    {

    }
    [ProtoContract]
    public class S2C_Msg_Dolottery_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// LotteryType is sent as its underlying number. Renumbering that enum's members would
        /// change what stored or in-flight replies mean alongside Count and Gid.
        /// </summary>
        [ProtoMember(3)]
        public LotteryType Type;
        [ProtoMember(4)]
        public int Count;
        [ProtoMember(5)]
        public int Gid;
    }


    #endregion

}
