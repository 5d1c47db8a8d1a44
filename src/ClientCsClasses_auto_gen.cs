/// <summary>
/// Declares one class per configuration table, each a flat set of public readonly fields of type
/// int, int[], string or float, with no constructors or methods. The types hold no behaviour, so no
/// order of calls is needed. They share no state and do not reference one another, so any link
/// between two tables can only be an equal integer value held in fields such as Gid, which nothing
/// here checks. C# allows readonly fields to be assigned only in a field initializer or
/// constructor, and none is declared, so ordinary code cannot change a field after an instance
/// exists.
/// </summary>
public class cfg_LocalNotifications
{
    /// <summary>
    /// Nothing in this type, or any other here, keeps id values unique across instances, so a
    /// lookup keyed on id must decide how to handle duplicates.
    /// </summary>
    public readonly int id;
    public readonly int message;
}
public class cfg_Lotto
{
    public readonly int id;
    public readonly int GainProp;
    public readonly int Gid;
    /// <summary>
    /// An array field defaults to null, and its length is not fixed by the type, so readers must
    /// check for null and for Length before indexing. Readonly protects only the reference: the
    /// elements can still be overwritten through the array.
    /// </summary>
    public readonly int[] Count;
    public readonly int DesLbID;
}
public class cfg_LuckColor
{
    public readonly int id;
    public readonly string LuckColorName;
    public readonly int LuckColorLb;
}
public class cfg_LuckConstellation
{
    public readonly int id;
    public readonly string LuckConstellName;
    public readonly int LuckConstLb;
}
public class cfg_Mail
{
    public readonly int id;
    public readonly string Des;
    public readonly int MailType;
    public readonly int MailTitleLbid;
    public readonly int MailContentLbid;
}
public class cfg_Manune
{
    /// <summary>
    /// This class has gid in lower case where most others here have id or Gid, and C# names are
    /// case-sensitive, so code that finds fields by name must use this exact spelling.
    /// </summary>
    public readonly int gid;
    public readonly string Name;
    public readonly int AddTime;
}
public class cfg_MapTextTravel
{
    public readonly int id;
    public readonly string Des;
    public readonly int StartLbid;
    public readonly int[] TextEventLbid;
    public readonly int[] PrizeEventLbid;
    public readonly int[] SelectEventStartLbid;
    public readonly int[] SelectAEventItemLbid;
    public readonly int[] SelectBEventItemLbid;
    public readonly int[] SelectAEventEndLbid;
    public readonly int[] SelectBEventEndLbid;
    public readonly int[] EndLbid;
}
public class cfg_MapTravelCommon
{
    public readonly int id;
    /// <summary>
    /// The name suggests a range, but the type fixes neither the element count nor the order of the
    /// elements. A reader that takes elements 0 and 1 as bounds must first check that Length is at
    /// least 2 and decide what to do when the first value is greater than the second.
    /// </summary>
    public readonly int[] EventRange;
    public readonly int TextEventProp;
    public readonly int GiftEventProp;
    public readonly int OptionEventProp;
    public readonly int[] MoneyRange;
    public readonly int[] TicketRange;
    public readonly int GiftEventTimes;
    public readonly int[] OptionEventTimes;
    /// <summary>
    /// The same caution applies to each CountRange array that follows: every one is a separate
    /// reference and may be null independently of the others.
    /// </summary>
    public readonly int[] SeedCountRange;
    public readonly int[] SpEggCountRange;
    public readonly int[] specialtyCountRange;
    public readonly int[] SpEnegyCountRange;
    public readonly int[] FlowerCountRange;
    public readonly int[] Lv1HarmmerCountRange;
    public readonly int[] Lv2HarmmerCountRange;
    public readonly int[] Lv3HarmmerCountRange;
    public readonly int[] ManuneLv1CountRange;
    public readonly int[] ManuneLv2CountRange;
    public readonly int[] ManuneLv3CountRange;
    public readonly int GainPostcardProp;
    public readonly int OptionDelayTime;
}
public class cfg_MysteryShop
{
    public readonly int id;
    public readonly string DesName;
    public readonly int NameLbid;
    public readonly int Gid;
    public readonly int[] Price;
    public readonly int[] PriceTicket;
    public readonly int[] Count;
    public readonly int MysteryDesLbid;
}
public class cfg_NoticeMessage
{
    public readonly int id;
    public readonly string Des;
    public readonly int TitleLbid;
    public readonly int ContentLbid;
}
public class cfg_Pay
{
    public readonly int id;
    public readonly string Des;
    public readonly int Type;
    public readonly int TitleLb;
    public readonly int IntroLb;
    public readonly int TotalLb;
    public readonly int Duation;
    /// <summary>
    /// Held as int rather than bool, so it can carry values other than 0 and 1, and every test on
    /// it must choose how to treat those values. BShow and bRepeteBuy below follow the same
    /// pattern.
    /// </summary>
    public readonly int Brecommand;
    public readonly int Money;
    public readonly int ExtraMoney;
    public readonly int ExtraTicket;
    /// <summary>
    /// Price, RealPrice and Discount are binary floats, so a value such as 0.1 is not stored
    /// exactly. Equality tests or running sums built from these fields can drift by small amounts.
    /// </summary>
    public readonly float Price;
    public readonly float RealPrice;
    public readonly float Discount;
    public readonly int DiscountLb;
    public readonly int BShow;
    /// <summary>
    /// String fields default to null when unset, so callers should check them before calling
    /// members on them.
    /// </summary>
    public readonly string iAppayWarseID;
    public readonly string IosWarseID;
}
public class cfg_Plant
{
    public readonly int id;
    public readonly int Gid;
    public readonly string PlantName;
    public readonly int NameLbId;
    public readonly int Florid;
    public readonly int IntroLbId;
    public readonly int ToChildTime;
    public readonly int ToYouthTime;
    public readonly int ToMatureTime;
    public readonly int KindRandProb;
    public readonly int[] ProdGarProb;
    public readonly int MatureExp;
    public readonly int FlowerGid;
}
public class cfg_Postcard
{
    public readonly int id;
    public readonly string Theme;
    public readonly int ThemeNum;
    /// <summary>
    /// The layers are eight separate fields rather than one array of arrays, so code that walks
    /// every layer must name each field. A ninth layer would need a new field and changes in that
    /// code.
    /// </summary>
    public readonly int[] Layer_1;
    public readonly int[] Layer_2;
    public readonly int[] Layer_3;
    public readonly int[] Layer_4;
    public readonly int[] Layer_5;
    public readonly int[] Layer_6;
    public readonly int[] Layer_7;
    public readonly int[] Layer_8;
}
public class cfg_ReapSpriteAward
{
    /// <summary>
    /// This class has no id field, so SpriteLv is the only integer available to tell rows apart.
    /// Nothing here stops two rows from sharing a level or having overlapping ExpMin to ExpMax
    /// spans.
    /// </summary>
    public readonly int SpriteLv;
    public readonly int ExpMin;
    public readonly int ExpMax;
    public readonly int GainSpriteEnergyCount;
}
public class cfg_Share
{
    public readonly int id;
    public readonly int shareMoney;
    public readonly int shareTicket;
    /// <summary>
    /// Like the other string fields, shareUrl may be null, and its format is not checked here.
    /// </summary>
    public readonly string shareUrl;
    public readonly string shareTitle;
    public readonly string shareContent;
}
public class cfg_Shop
{
    public readonly int id;
    public readonly int Gid;
    public readonly int Price;
    public readonly int bRepeteBuy;
}
public class cfg_SignDayProfit
{
    public readonly int id;
    public readonly int AwardType;
    public readonly int MoneyCount;
    public readonly int TicketCount;
}
public class cfg_SmallItem
{
    public readonly int id;
    public readonly string Des;
    public readonly int Gid;
    public readonly int NameLbid;
}
public class cfg_Sound
{
    public readonly int id;
    public readonly int Gid;
    public readonly int NameLbid;
    public readonly int DetailDesLbid;
}
public class cfg_Specialty
{
    public readonly int id;
    public readonly int Gid;
    public readonly string NameDes;
    public readonly int NameLbId;
    public readonly int DesLbId;
    public readonly int AreaId;
    public readonly int GainProp;
    public readonly int[] FriendEatMode;
    public readonly int[] FriendEatLiking;
}
public class cfg_SpriteEgg
{
    public readonly int id;
    public readonly string Name;
    public readonly int Gid;
    public readonly int ProbWeight;
    public readonly int NameLbid;
    public readonly int StoryDesLbid;
    public readonly int PackDesLbid;
    public readonly int[] TimeCount;
    public readonly int EventProb;
    public readonly int SpriteEnegyGid;
    public readonly int SpriteEnegyNameLbid;
    public readonly string SpriteEnegyName;
}
public class cfg_SpriteGift
{
    public readonly int id;
    public readonly int RefreshLerp;
    public readonly int Money1Prop;
    public readonly int Money5Prop;
    public readonly int Money10Prop;
    public readonly int Tiket1Prop;
}
public class cfg_StudyTaskWord
{
    public readonly int id;
    public readonly int TaskLbID;
}
public class cfg_StudyTool
{
    public readonly int id;
    public readonly string Des;
    public readonly int ToolLv;
    public readonly int Price;
    public readonly int NameLbID;
    public readonly int DesLbID;
    public readonly int AddPostcardProp;
    public readonly int AddAmuletProp;
    public readonly int ReduceResearchTimeProp;
    public readonly int AddManuneProp;
}
public class cfg_Time
{
    public readonly int id;
    public readonly int GrassRefreshTime;
    public readonly int SpeaTrigTime;
    public readonly int InHomeStateChangeLerp;
    /// <summary>
    /// This is the only array field in the class, so, unlike its int siblings, it can be null as
    /// well as empty.
    /// </summary>
    public readonly int[] inDoorTime;
    public readonly int DayTime;
    public readonly int NightTime;
    public readonly int AdsIntervalTime;
}
public class cfg_Title
{
    public readonly int id;
    public readonly int Gid;
    public readonly int NameLb;
}
public class cfg_TouchWords
{
    public readonly int id;
    public readonly int WordLbID;
}
public class cfg_Trainer
{
    public readonly int id;
    public readonly string name;
    public readonly int NameLbId;
    public readonly int UpGradeExp;
    public readonly int SceneCapicity;
}
public class cfg_Treasure
{
    public readonly int id;
    public readonly string name;
    public readonly int Gid;
    public readonly int NameLbId;
    public readonly int DesLbId;
    public readonly int AreaId;
    /// <summary>
    /// This is an int, not an enum, so the type does not limit it to any fixed set of values.
    /// </summary>
    public readonly int eDirection;
}
