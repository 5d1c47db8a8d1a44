/// <summary>
/// Gives typed, static access to the game's configuration tables, with three members per table: a
/// record lookup by index and key, a count taken with no index, and a count for one index. Every
/// member forwards straight to ConfigManager and names the table by passing its cfg_ type through
/// typeof. The lookup member then casts the general result back to that same type. GameConfig keeps
/// no fields or cache of its own, so each result reflects whatever ConfigManager holds at the
/// moment of the call.
/// </summary>
public class GameConfig {
	/// <summary>
	/// The constructor does nothing and every member is static, so an instance carries no data and
	/// none is needed to read a table.
	/// </summary>
	public GameConfig() {

	}

	/// <summary>
	/// Passes typeof(cfg_AdGiftBox) so ConfigManager knows which table to search, then applies an
	/// explicit cast to the result. If ConfigManager hands back an object of some other type, the
	/// cast throws InvalidCastException rather than yielding null. index and key go through
	/// unchanged, with no range check here.
	/// </summary>
	public static cfg_AdGiftBox AdGiftBox(int index, int key) => (cfg_AdGiftBox)ConfigManager.GetRecordByIndex(typeof(cfg_AdGiftBox), index, key);
	/// <summary>
	/// Calls GetRecordCount with only the table type, so unlike AdGiftBox_Num below it takes no
	/// index. The value is fetched from ConfigManager afresh on every call.
	/// </summary>
	public static int AdGiftBox_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_AdGiftBox));
	/// <summary>
	/// Calls GetRecordNum with the same type plus an index, so the count applies to that one index.
	/// Any bounds check on index is left to ConfigManager.
	/// </summary>
	public static int AdGiftBox_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_AdGiftBox), index);
	/// <summary>
	/// Repeats the AdGiftBox pattern for cfg_AdGiftOther. A new table is added by copying such a
	/// triple and changing the type in the return type, the cast and all three typeof expressions.
	/// A mismatch between the cast and typeof still compiles and fails only at run time.
	/// </summary>
	public static cfg_AdGiftOther AdGiftOther(int index, int key) => (cfg_AdGiftOther)ConfigManager.GetRecordByIndex(typeof(cfg_AdGiftOther), index, key);
	public static int AdGiftOther_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_AdGiftOther));
	public static int AdGiftOther_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_AdGiftOther), index);
	/// <summary>
	/// The return type, cast and typeof all name cfg_Ads, so the cast holds as long as
	/// ConfigManager returns records of the type it was asked for.
	/// </summary>
	public static cfg_Ads Ads(int index, int key) => (cfg_Ads)ConfigManager.GetRecordByIndex(typeof(cfg_Ads), index, key);
	public static int Ads_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Ads));
	public static int Ads_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Ads), index);
	/// <summary>
	/// index and key are forwarded in that order. Swapping them at a call site still compiles
	/// because both are int, so callers must keep the order themselves.
	/// </summary>
	public static cfg_Ball Ball(int index, int key) => (cfg_Ball)ConfigManager.GetRecordByIndex(typeof(cfg_Ball), index, key);
	public static int Ball_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Ball));
	public static int Ball_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Ball), index);
	/// <summary>
	/// Like every member here this is expression-bodied, so nothing runs before or after the
	/// ConfigManager call and no result is adjusted.
	/// </summary>
	public static cfg_BlastBallBase BlastBallBase(int index, int key) => (cfg_BlastBallBase)ConfigManager.GetRecordByIndex(typeof(cfg_BlastBallBase), index, key);
	public static int BlastBallBase_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_BlastBallBase));
	public static int BlastBallBase_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_BlastBallBase), index);
	/// <summary>
	/// The table type keeps its own underscore, so its counters are BlastBall_Server_Index_Num and
	/// BlastBall_Server_Num. The _Index_Num and _Num suffixes follow the full table name, not the
	/// first underscore.
	/// </summary>
	public static cfg_BlastBall_Server BlastBall_Server(int index, int key) => (cfg_BlastBall_Server)ConfigManager.GetRecordByIndex(typeof(cfg_BlastBall_Server), index, key);
	public static int BlastBall_Server_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_BlastBall_Server));
	public static int BlastBall_Server_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_BlastBall_Server), index);
	/// <summary>
	/// Looks up a cfg_Comments record through GetRecordByIndex, using the same index and key pair
	/// as the other tables.
	/// </summary>
	public static cfg_Comments Comments(int index, int key) => (cfg_Comments)ConfigManager.GetRecordByIndex(typeof(cfg_Comments), index, key);
	public static int Comments_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Comments));
	public static int Comments_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Comments), index);
	/// <summary>
	/// A caller reading many cfg_Common records in a loop makes one ConfigManager call per record,
	/// since nothing here keeps an earlier result.
	/// </summary>
	public static cfg_Common Common(int index, int key) => (cfg_Common)ConfigManager.GetRecordByIndex(typeof(cfg_Common), index, key);
	public static int Common_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Common));
	public static int Common_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Common), index);
	/// <summary>
	/// Looks up a cfg_Diary record, with the cast as the only work done on the returned object.
	/// </summary>
	public static cfg_Diary Diary(int index, int key) => (cfg_Diary)ConfigManager.GetRecordByIndex(typeof(cfg_Diary), index, key);
	/// <summary>
	/// Same no-index count as the other tables, here taken for cfg_Diary.
	/// </summary>
	public static int Diary_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Diary));
	public static int Diary_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Diary), index);
	public static cfg_FirstRecharge FirstRecharge(int index, int key) => (cfg_FirstRecharge)ConfigManager.GetRecordByIndex(typeof(cfg_FirstRecharge), index, key);
	public static int FirstRecharge_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_FirstRecharge));
	public static int FirstRecharge_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_FirstRecharge), index);
	/// <summary>
	/// Because Font is a static member, code outside GameConfig writes GameConfig.Font unless a
	/// using static directive imports the class.
	/// </summary>
	public static cfg_Font Font(int index, int key) => (cfg_Font)ConfigManager.GetRecordByIndex(typeof(cfg_Font), index, key);
	public static int Font_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Font));
	public static int Font_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Font), index);
	public static cfg_Friend Friend(int index, int key) => (cfg_Friend)ConfigManager.GetRecordByIndex(typeof(cfg_Friend), index, key);
	public static int Friend_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Friend));
	public static int Friend_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Friend), index);
	public static cfg_FriendIndoorSpeak FriendIndoorSpeak(int index, int key) => (cfg_FriendIndoorSpeak)ConfigManager.GetRecordByIndex(typeof(cfg_FriendIndoorSpeak), index, key);
	public static int FriendIndoorSpeak_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_FriendIndoorSpeak));
	public static int FriendIndoorSpeak_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_FriendIndoorSpeak), index);
	/// <summary>
	/// Looks up a cfg_FriendModeState record. The index and key values are not checked here, so any
	/// int reaches ConfigManager as given.
	/// </summary>
	public static cfg_FriendModeState FriendModeState(int index, int key) => (cfg_FriendModeState)ConfigManager.GetRecordByIndex(typeof(cfg_FriendModeState), index, key);
	public static int FriendModeState_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_FriendModeState));
	public static int FriendModeState_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_FriendModeState), index);
	public static cfg_FriendPlotChat FriendPlotChat(int index, int key) => (cfg_FriendPlotChat)ConfigManager.GetRecordByIndex(typeof(cfg_FriendPlotChat), index, key);
	public static int FriendPlotChat_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_FriendPlotChat));
	public static int FriendPlotChat_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_FriendPlotChat), index);
	public static cfg_GamePlayTips GamePlayTips(int index, int key) => (cfg_GamePlayTips)ConfigManager.GetRecordByIndex(typeof(cfg_GamePlayTips), index, key);
	public static int GamePlayTips_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_GamePlayTips));
	public static int GamePlayTips_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_GamePlayTips), index);
	public static cfg_GardenerData GardenerData(int index, int key) => (cfg_GardenerData)ConfigManager.GetRecordByIndex(typeof(cfg_GardenerData), index, key);
	public static int GardenerData_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_GardenerData));
	public static int GardenerData_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_GardenerData), index);
	/// <summary>
	/// Looks up a cfg_Goods record. Its two counters below differ only in whether an index is
	/// passed, matching every other table.
	/// </summary>
	public static cfg_Goods Goods(int index, int key) => (cfg_Goods)ConfigManager.GetRecordByIndex(typeof(cfg_Goods), index, key);
	public static int Goods_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Goods));
	/// <summary>
	/// Passes the index through so GetRecordNum can report the count for that index of cfg_Goods.
	/// </summary>
	public static int Goods_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Goods), index);
	public static cfg_IncubatorCrit IncubatorCrit(int index, int key) => (cfg_IncubatorCrit)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorCrit), index, key);
	public static int IncubatorCrit_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_IncubatorCrit));
	public static int IncubatorCrit_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_IncubatorCrit), index);
	public static cfg_IncubatorEggSpeak IncubatorEggSpeak(int index, int key) => (cfg_IncubatorEggSpeak)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorEggSpeak), index, key);
	public static int IncubatorEggSpeak_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_IncubatorEggSpeak));
	public static int IncubatorEggSpeak_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_IncubatorEggSpeak), index);
	public static cfg_IncubatorHammer IncubatorHammer(int index, int key) => (cfg_IncubatorHammer)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorHammer), index, key);
	public static int IncubatorHammer_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_IncubatorHammer));
	public static int IncubatorHammer_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_IncubatorHammer), index);
	/// <summary>
	/// Looks up a cfg_IncubatorUpgrade record. The four Incubator tables above and here are
	/// separate types, each with its own typeof, so they are counted and searched independently.
	/// </summary>
	public static cfg_IncubatorUpgrade IncubatorUpgrade(int index, int key) => (cfg_IncubatorUpgrade)ConfigManager.GetRecordByIndex(typeof(cfg_IncubatorUpgrade), index, key);
	public static int IncubatorUpgrade_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_IncubatorUpgrade));
	public static int IncubatorUpgrade_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_IncubatorUpgrade), index);
	/// <summary>
	/// Looks up a cfg_LanguageLabel record, with the same cast behaviour as every other lookup in
	/// the class.
	/// </summary>
	public static cfg_LanguageLabel LanguageLabel(int index, int key) => (cfg_LanguageLabel)ConfigManager.GetRecordByIndex(typeof(cfg_LanguageLabel), index, key);
	public static int LanguageLabel_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_LanguageLabel));
	public static int LanguageLabel_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_LanguageLabel), index);
	public static cfg_LocalNotifications LocalNotifications(int index, int key) => (cfg_LocalNotifications)ConfigManager.GetRecordByIndex(typeof(cfg_LocalNotifications), index, key);
	public static int LocalNotifications_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_LocalNotifications));
	public static int LocalNotifications_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_LocalNotifications), index);
	public static cfg_Lotto Lotto(int index, int key) => (cfg_Lotto)ConfigManager.GetRecordByIndex(typeof(cfg_Lotto), index, key);
	public static int Lotto_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Lotto));
	public static int Lotto_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Lotto), index);
	public static cfg_LuckColor LuckColor(int index, int key) => (cfg_LuckColor)ConfigManager.GetRecordByIndex(typeof(cfg_LuckColor), index, key);
	public static int LuckColor_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_LuckColor));
	public static int LuckColor_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_LuckColor), index);
	public static cfg_LuckConstellation LuckConstellation(int index, int key) => (cfg_LuckConstellation)ConfigManager.GetRecordByIndex(typeof(cfg_LuckConstellation), index, key);
	public static int LuckConstellation_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_LuckConstellation));
	public static int LuckConstellation_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_LuckConstellation), index);
	public static cfg_Mail Mail(int index, int key) => (cfg_Mail)ConfigManager.GetRecordByIndex(typeof(cfg_Mail), index, key);
	public static int Mail_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Mail));
	public static int Mail_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Mail), index);
	/// <summary>
	/// The table name Manune is used as it stands for the method, both counters and the cfg_Manune
	/// type.
	/// </summary>
	public static cfg_Manune Manune(int index, int key) => (cfg_Manune)ConfigManager.GetRecordByIndex(typeof(cfg_Manune), index, key);
	public static int Manune_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Manune));
	public static int Manune_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Manune), index);
	public static cfg_MapTextTravel MapTextTravel(int index, int key) => (cfg_MapTextTravel)ConfigManager.GetRecordByIndex(typeof(cfg_MapTextTravel), index, key);
	public static int MapTextTravel_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_MapTextTravel));
	public static int MapTextTravel_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_MapTextTravel), index);
	public static cfg_MapTravelCommon MapTravelCommon(int index, int key) => (cfg_MapTravelCommon)ConfigManager.GetRecordByIndex(typeof(cfg_MapTravelCommon), index, key);
	/// <summary>
	/// Counts cfg_MapTravelCommon through GetRecordCount, which is separate from the
	/// cfg_MapTextTravel table just above even though the names are close.
	/// </summary>
	public static int MapTravelCommon_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_MapTravelCommon));
	public static int MapTravelCommon_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_MapTravelCommon), index);
	public static cfg_MysteryShop MysteryShop(int index, int key) => (cfg_MysteryShop)ConfigManager.GetRecordByIndex(typeof(cfg_MysteryShop), index, key);
	public static int MysteryShop_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_MysteryShop));
	public static int MysteryShop_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_MysteryShop), index);
	public static cfg_NoticeMessage NoticeMessage(int index, int key) => (cfg_NoticeMessage)ConfigManager.GetRecordByIndex(typeof(cfg_NoticeMessage), index, key);
	public static int NoticeMessage_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_NoticeMessage));
	public static int NoticeMessage_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_NoticeMessage), index);
	/// <summary>
	/// Looks up a cfg_Pay record. Nothing in this member treats payment data differently from any
	/// other table.
	/// </summary>
	public static cfg_Pay Pay(int index, int key) => (cfg_Pay)ConfigManager.GetRecordByIndex(typeof(cfg_Pay), index, key);
	public static int Pay_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Pay));
	public static int Pay_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Pay), index);
	public static cfg_Plant Plant(int index, int key) => (cfg_Plant)ConfigManager.GetRecordByIndex(typeof(cfg_Plant), index, key);
	public static int Plant_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Plant));
	public static int Plant_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Plant), index);
	public static cfg_Postcard Postcard(int index, int key) => (cfg_Postcard)ConfigManager.GetRecordByIndex(typeof(cfg_Postcard), index, key);
	public static int Postcard_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Postcard));
	public static int Postcard_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Postcard), index);
	public static cfg_ReapSpriteAward ReapSpriteAward(int index, int key) => (cfg_ReapSpriteAward)ConfigManager.GetRecordByIndex(typeof(cfg_ReapSpriteAward), index, key);
	public static int ReapSpriteAward_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_ReapSpriteAward));
	public static int ReapSpriteAward_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_ReapSpriteAward), index);
	public static cfg_Share Share(int index, int key) => (cfg_Share)ConfigManager.GetRecordByIndex(typeof(cfg_Share), index, key);
	public static int Share_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Share));
	public static int Share_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Share), index);
	/// <summary>
	/// Looks up a cfg_Shop record. It is a separate table from cfg_MysteryShop, and each is reached
	/// only through its own typeof.
	/// </summary>
	public static cfg_Shop Shop(int index, int key) => (cfg_Shop)ConfigManager.GetRecordByIndex(typeof(cfg_Shop), index, key);
	public static int Shop_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Shop));
	/// <summary>
	/// Per-index count for cfg_Shop, taken from ConfigManager on every call.
	/// </summary>
	public static int Shop_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Shop), index);
	public static cfg_SignDayProfit SignDayProfit(int index, int key) => (cfg_SignDayProfit)ConfigManager.GetRecordByIndex(typeof(cfg_SignDayProfit), index, key);
	public static int SignDayProfit_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_SignDayProfit));
	public static int SignDayProfit_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_SignDayProfit), index);
	public static cfg_SmallItem SmallItem(int index, int key) => (cfg_SmallItem)ConfigManager.GetRecordByIndex(typeof(cfg_SmallItem), index, key);
	public static int SmallItem_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_SmallItem));
	public static int SmallItem_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_SmallItem), index);
	public static cfg_Sound Sound(int index, int key) => (cfg_Sound)ConfigManager.GetRecordByIndex(typeof(cfg_Sound), index, key);
	public static int Sound_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Sound));
	public static int Sound_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Sound), index);
	public static cfg_Specialty Specialty(int index, int key) => (cfg_Specialty)ConfigManager.GetRecordByIndex(typeof(cfg_Specialty), index, key);
	public static int Specialty_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Specialty));
	public static int Specialty_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Specialty), index);
	/// <summary>
	/// Looks up a cfg_SpriteEgg record. Like the other Sprite tables, its type is passed only
	/// through typeof and the cast.
	/// </summary>
	public static cfg_SpriteEgg SpriteEgg(int index, int key) => (cfg_SpriteEgg)ConfigManager.GetRecordByIndex(typeof(cfg_SpriteEgg), index, key);
	public static int SpriteEgg_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_SpriteEgg));
	public static int SpriteEgg_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_SpriteEgg), index);
	public static cfg_SpriteGift SpriteGift(int index, int key) => (cfg_SpriteGift)ConfigManager.GetRecordByIndex(typeof(cfg_SpriteGift), index, key);
	public static int SpriteGift_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_SpriteGift));
	public static int SpriteGift_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_SpriteGift), index);
	public static cfg_StudyTaskWord StudyTaskWord(int index, int key) => (cfg_StudyTaskWord)ConfigManager.GetRecordByIndex(typeof(cfg_StudyTaskWord), index, key);
	public static int StudyTaskWord_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_StudyTaskWord));
	public static int StudyTaskWord_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_StudyTaskWord), index);
	public static cfg_StudyTool StudyTool(int index, int key) => (cfg_StudyTool)ConfigManager.GetRecordByIndex(typeof(cfg_StudyTool), index, key);
	public static int StudyTool_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_StudyTool));
	public static int StudyTool_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_StudyTool), index);
	/// <summary>
	/// Inside GameConfig the simple name Time now refers to this method. Any type also named Time
	/// would need qualifying in code added to this class.
	/// </summary>
	public static cfg_Time Time(int index, int key) => (cfg_Time)ConfigManager.GetRecordByIndex(typeof(cfg_Time), index, key);
	public static int Time_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Time));
	public static int Time_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Time), index);
	/// <summary>
	/// Looks up a cfg_Title record, forwarding index and key as given.
	/// </summary>
	public static cfg_Title Title(int index, int key) => (cfg_Title)ConfigManager.GetRecordByIndex(typeof(cfg_Title), index, key);
	public static int Title_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Title));
	public static int Title_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Title), index);
	public static cfg_TouchWords TouchWords(int index, int key) => (cfg_TouchWords)ConfigManager.GetRecordByIndex(typeof(cfg_TouchWords), index, key);
	public static int TouchWords_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_TouchWords));
	public static int TouchWords_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_TouchWords), index);
	/// <summary>
	/// Looks up a cfg_Trainer record. The trailing cast is the only step between ConfigManager's
	/// answer and the caller.
	/// </summary>
	public static cfg_Trainer Trainer(int index, int key) => (cfg_Trainer)ConfigManager.GetRecordByIndex(typeof(cfg_Trainer), index, key);
	public static int Trainer_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Trainer));
	public static int Trainer_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Trainer), index);
	/// <summary>
	/// The last table, cfg_Treasure, follows the same three-member pattern as all the others.
	/// </summary>
	public static cfg_Treasure Treasure(int index, int key) => (cfg_Treasure)ConfigManager.GetRecordByIndex(typeof(cfg_Treasure), index, key);
	/// <summary>
	/// Takes no index and asks ConfigManager for the cfg_Treasure count.
	/// </summary>
	public static int Treasure_Index_Num() => ConfigManager.GetRecordCount(typeof(cfg_Treasure));
	/// <summary>
	/// Passes one index and asks ConfigManager for the cfg_Treasure count at that index.
	/// </summary>
	public static int Treasure_Num(int index) => ConfigManager.GetRecordNum(typeof(cfg_Treasure), index);
}
