/// <summary>
/// ----WindowDef 编号和类型文件的名字一样-----
/// 这里是决定类型编号的文件
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum WindowDef
{
    /// <summary>
    /// None holds 0 so a default WindowDef opens nothing; per the note above, each name must match
    /// its window type's file name.
    /// </summary>
    None = 0,
    HelpUI,
    InsideRoomUI,
    MessageBoxUI,
    PackageUI,
    PayUI,
    MailUI,
    MailDetailUI,
    TipsUI, // 提示界面包含翻书界面
  
    LuggageDeskUI, // 背包桌子界面
    MaskUI, // 挡板界面
    PrizeDetailUI, // 奖励界面
    DoingLotteryUI, // 抽奖界面
    PhotoDetailUI,   // 拍照片详情界面
    DiaryDetailUI,  // 日记详情界面
    RecordDetailUI,  // 鸟窝详情界面
    SoundDetailUI, // 音符详情
    RenameUI,      // 重命名
    GuideUI,      // 引导遮挡
    GainTreasureSpUI,  // 获得精灵
    CodeExchangeUI,   // 兑换码
    SettingUI,    // 按钮设置界面
    GamePlayDesUI, // 游戏玩法界面
    LotteryProbUI, // 幸运草界面
    SpriteStoryUI,  // 精灵信界面
    GainGiftUI, // 精灵赠礼
    GainPlantGiftUI, // 植物赠礼
    PlantUI, // 植物界面
    GainSpriteUI,
    StatisticsUI,  // 统计界面
    TitleSelectUI, // 称号选择界面
    FriendLetterUI, // 信件阅读界面
    PostcardFullScreenUI, // 明信片
    FriendPlotUI, // 角色剧情界面
    FriendBGStoryUI, // 背景故事界面
    FriendIntroUI, // 好友介绍界面
    PlantPokedexUI, // 植物图鉴
    SpriterPokedexUI, // 精灵图鉴
    FirstRechargeUI, // 首充界面
    SurpriseUI,  // 膜拜界面
    ChoseSignGiftUI, // 选择签到礼物
    SignUI, // 签到
    ContinueSignUI, // 继续式签到
    SpriteFuseUI, // 精灵融合界面
    SpriteCompoundSuccUI, // 精灵融合成功界面
    IncubatorPromptUI, // 孵化器提示界面
    HammerSelectUI, // 锤子选择界面
    SpriteCombineHelpUI, // 精灵融合引导界面
    PromptUI, // 角色提示界面
    MysteryShopUI, // 神秘商店界面
    TipRewardUI, // 无尽提醒界面
    SmallItemPrizeUI, // 小物件奖励界面
    GainUI, // 通用小奖励界面
    NGainGiftUI, // 新获得礼物界面
    BlastBallChoosePatternUI, // gba 选择攻击模式
    BlastBallSliderUI, // gba 进度界面
    BlastBallGameSucUI, // gba 成功小游戏
    BlastBallGameFailUI, // gba 失败小游戏
    ClauseDetailUI, // 服务条款界面
    FeedbackUI, // 反馈界面
    PlantCollectUI, // 采集花朵界面
    CustomerSvrUI, // 客服界面
    ChooseFertUI, //  植物默认是使用3个肥料，在界面里面让用户自己选择使用肥料，
    PlantResearchUI,// 花朵研发界面
    ChoosePlantToolUI, // 选择工具界面
    StudyToolUI,// 研发工具
    SpriteStudyUI, // 精灵研究界面
    PlantStudyCompleteUI, // 植物研发完成界面
    SpriteEnegyBoxUI, // 精灵信念箱
    SpriteStudyDetailUI,
    StudyTaskUI, // 研究任务
    NoteUI, // 留言界面
    ADSUI,
    VideoNoticeUI,
    MapTTUI,
    MapTTSelectEventUI,
    MapTTPrizeUI,
    GiftLottoUI,
    ADSGiftsUI,
    ADSExchangeFailUI,
    VoiceUI,
}
