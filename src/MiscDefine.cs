using XLua;
using System;
using UnityEngine;

[LuaCallCSharp] //{LuaEnv.CallCSharp = true  会生成代码文件. 增加这个将不会产生任何代码文件}
[Hotfix]
public enum ResPattern
{
    /// <summary>
    /// Chooses where assets load from: 0 uses loose editor files, 1 uses asset bundles.
    /// </summary>
    EditorRes = 0, // 使用编辑器资源
    AB = 1,        // 使用AB包
}

[Hotfix]
[LuaCallCSharp]
public enum SceneType
{
    None,
    LoadingScene,
    DiaryScene,
    IndoorScene,
    LotteryScene,
    OutdoorScene,
    PhotoScene,
    RecordScene,
    ShopScene,
    SoundScene,
    HealthGameScene,
    SpriteScene,
    PokedexScene,
    IncubatorScene,
    FriendDetailScene,
    FriendChatScene,
    GuideScene,
    SpriteCompoundScene,
    LogoScene,
    LoginScene,
    BlastBallScene,
    /// <summary>
    /// No scene recorded: FriendDetailScene's unset return scene, which IncubatorScene calls None.
    /// </summary>
    Unknown = None,
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public enum LotteryType
{
    None = 0,
    ShagnShang,  // 上上签
    ShangJi,   // 上吉
    DaJi,  // 大吉
    ZhongJi,  // 中吉
    ZhongPing,  // 中平
}

//-----  枚举 ------
[Hotfix]
[LuaCallCSharp]
public enum MessageBoxType
{
    MB_None,
    MB_Ok,
    MB_OkCancle,
}

[Hotfix]
[LuaCallCSharp]
public enum PackageStyle
{
    OnlyView, // 仅查看
    CanSelect,  // 可选择
}

[Hotfix]
[LuaCallCSharp]
public enum PackageTabType
{
    Food = 0,   
    Tools,  
    Luck,   
    Specialty,    
    Egg,   
    Map,   
}

[Hotfix]
[LuaCallCSharp]
public enum LuggageDeskTabType
{
    Luggage = 0,  
    Desk = 1,  
}

[Hotfix]
[LuaCallCSharp]
public enum YouMobRlt
{
    Succ = 0,
    Skip = 1,
    Failed = 2,
    NoReady = 3,
    NoSupported = 4,
    /// <summary>
    /// Other names for Succ (the ad was watched to the end) used by the ad windows.
    /// </summary>
    Done = Succ,
    Ok = Succ,
    Success = Succ,
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public enum GuideType
{
    None = 0,
    GuideToTravel = 1,
    GuideSpriteEgg = 3,
    GuideHaveFlower,
    GuideShop,
    GuidePlant,
    GuideFriend,
    GuideLottery,
    GuideSpCompound,
    /// <summary>
    /// No guide: GuideModel.GuideFinishReq sends nothing for it.
    /// </summary>
    GuideNull = None,
}

[Hotfix]
[LuaCallCSharp]
public enum NoticeMessageType
{
    None,
}

[Hotfix]
[LuaCallCSharp]
public enum MFontType
{
    None,
    Bold_L_Nostroke,
    Bold_M_Nostroke,
    Bold_S_Nostroke,
    Bold_SS_Nostroke,
    Reg_L_Nostroke,
    Reg_M_Nostroke,
    Reg_S_Nostroke,
    Reg_SS_Nostroke,
    Bold_L_Stroke,
    Bold_M_Stroke,
    Bold_S_Stroke,
    Bold_SS_Stroke,
    Reg_L_Stroke,
    Reg_M_Stroke,
    Reg_S_Stroke,
    Reg_SS_Stroke,
    Joker9,
}

[Hotfix]
[LuaCallCSharp]
public enum PromptType
{
    FriendPrompt = 1,
    PlantPrompt,
    SpritePrompt,
    GardenerPrompt,
    NotePrompt,
}

[Hotfix]
[LuaCallCSharp]
public enum SaveImageStatus
{
    Succ,
    Failed,
}

[Hotfix]
[LuaCallCSharp]
public enum SelectionType
{
    /// <summary>
    /// Bit flags: levels are 1, 2, 4, 8 and All is 15, their OR; test membership with a bitwise
    /// AND.
    /// </summary>
    All = 15,
    Lv1 = 1,
    Lv2 = 2,
    Lv3 = 4,
    Lv4 = 8,
}

[Hotfix]
[LuaCallCSharp]
public enum ShareStatus
{
    Succ,
    Failed,
}

[Hotfix]
[LuaCallCSharp]
public enum ShowType
{
    Normal = 1,
    Like = 2,
}

public enum SignState
{
    ToSign,
    Signed,
    /// <summary>
    /// Not signed today yet (SignUI's 未签到): the name SignUI gives ToSign.
    /// </summary>
    SignNotOpen = ToSign,
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public enum SoundType
{
    Animal,
    Special,
    Tool,
    Nature,
    /// <summary>
    /// Common sounds, which SoundDetailUI shows with the same play tabs as Special. No sound table
    /// index gives this type yet, so it takes the next free number.
    /// </summary>
    Peasant = 4,
}

[Hotfix]
[LuaCallCSharp]
public enum SurpriseType
{
    Friend = 1,
    Sprite,
    Outdoor,
}

[Hotfix]
[LuaCallCSharp]
public enum TimeLineEventType
{
    None,
    RoleToTravle,
    RoleToHome,
    FriendCome,
    FriendLeave,
    GainMoneyTicket,
    GainPostcard,
    GainSound,
    GainDairy,
    GainTitle,
    GainGift,
    GainPlantGift,
    GameNote,
    Sign,
    MysteryShopCome,
    MysteryShopLeave,
    MapTTOut,
    MapTTComeBack,
    MessageBox,
}

[Hotfix]
[LuaCallCSharp]
public enum TipRewardType
{
    None,
    Goods,
    Ticketes,
    Travel,
}

[Hotfix]
[LuaCallCSharp]
public enum TipsType
{
    Phtot,
    GoOut,
    ComeBack,
    FriendCome,
    FriendLeave,
    GainGift,
    GainLuckFlower,
    GainMonetyTicket,
    GainSound,
    GainDairy,
    GainTitle,
    MysteryShopCome,
    MysteryShopLeave,
    MapTTOut,
    MapTTComeBack,
}
#region Audio
public delegate void GameObjEvent(GameObject gameObj);

#endregion
