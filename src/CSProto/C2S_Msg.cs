namespace CSProto {
  /// <summary>
  /// Values are wire codes shared with the server, so an existing number must never be renumbered
  /// or reused; new messages take the next free value after 10099.
  /// </summary>
  public enum C2S_Msg {
    /// <summary>
    /// Heartbeat sits at 10000 as the base; every request after it counts up by one with no gaps.
    /// </summary>
    Heartbeat_Ret = 10000,
    LoginAccount_Req = 10001, // 登陆账户
    ChangePsd_Req = 10002, // 修改密码
    RegisterAccount_Req = 10003, // 注册账户
    CreateNewRole_Req = 10004, // 创建角色
    GetRoleBaseInfo_Req = 10005, // 获取角色基本数据
    RefreshOutDoorLogic_Req = 10006, // 刷新外面场景等主逻辑
    RenameRole_Req = 10007, // 修改名字
    ExchangeCdkey_Req = 10008, // 兑换CDKEY
    ReapGrass_Req = 10009, // 清理野草
    /// <summary>
    /// Both this and FertilizePlant_Req can carry fertilizing, so the server decides by code which
    /// path applies.
    /// </summary>
    GrowPlant_Req = 10010, // 浇水/施肥
    FertilizePlant_Req = 10011, // 施肥
    GatherPlant_Req = 10012, // 收获植物
    GetMailDetailInfo_Req = 10013, // 获取邮件详情
    ObtainMail_Req = 10014, // 领取单个邮件
    ObtainAllMail_Req = 10015, // 一键领取所有邮件
    GetLuggageInfo_Req = 10016, // 获取行李信息收纳信息
    SetLuggageGoods_Req = 10017, // 收纳道具
    SetLockUnLockLuggage_Req = 10018, // 设置上锁/解锁一行
    SpareChange_Req = 10019, // 赠与道具
    GetSpareChangeCount_Req = 10020, // 获取当然行剩余可赠送的次数
    GetTableInfo_Req = 10021, // 获取桌面信息
    SetTableInfo_Req = 10022, // 设置桌面信息
    ClearTabelInfo_Req = 10023, // 清理桌子
    GetStatisticsInfo_Req = 10024, // 获取统计界面
    GetSoundInfo_Req = 10025, // 听音乐
    RemoveSound_Req = 10026, // 删除音乐
    MarkSoundFavoriteOrNot_Req = 10027, // 标记音乐 喜欢不喜欢
    GetDairyInfo_Req = 10028, // 读日记
    RemoveDairyInfo_Req = 10029, // 删除日记
    MarkDairyFavoriteOrNot_Req = 10030, // 标记日记 喜欢不喜欢
    GetSpecialty_Req = 10031, // 获取特产
    GetPostcard_Req = 10032, // 获取明信片
    RemovePostcard_Req = 10033, // 删除明信片
    GetMysteryShopInfo_Req = 10034, // 获取神秘商店 请求
    BuyMysteryShopGoods_Req = 10035, // 购买神秘商品
    GetShopInfo_Req = 10036, // 获取普通商店 请求
    BuyShopGoods_Req = 10037, // 购买普通商品
    GetPackageInfo_Req = 10038, // 拿取背包数据
    UnLockIncubator_Req = 10039, // 解锁孵化器
    UpgradIncubator_Req = 10040, // 升级孵化器
    HitEgg_Req = 10041, // 点击蛋
    UseHammerToEgg_Req = 10042, // 使用锤子绕过孵化
    GetIncubatorInfo_Req = 10043, // 获取孵化器界面信息
    BreakIncubator_Req = 10044, // 拆除孵化器
    SetIncubatorSprite_Req = 10045, // 设置孵化器上精灵
    GetSpriteSceneBaseInfo_Req = 10046, // 获取精灵小屋数据
    GetSpritePackageInfo_Req = 10047, // 获取精灵仓库数据
    ChangeSpriteLocation_Req = 10048, // 改变精灵位置
    CompoundSprite_Req = 10049, // 合成精灵
    FeedSprite_Req = 10050, // 喂食
    SpeedUpSprite_Req = 10051, // 加速
    ReapSprite_Req = 10052, // 精灵返回产出不能再产出了
    GetAllSpriteEnegy_Req = 10053, // 拿取信念
    Dolottery_Req = 10054, // 开始抽奖
    GetSpriteHandBook_Req = 10055, // 精灵图鉴
    GetPlantSHandBook_Req = 10056, // 植物图鉴
    GetSignInfo_Req = 10057, // 获取签到界面数据
    Sign_Req = 10058, // 签到
    GetAllTitle_Req = 10059, // 获取称号
    ChangeCurrentTiltle_Req = 10060, // 改变称号
    GetFriendDetailInfo_Req = 10061, // 获取Npc详细信息
    FeedFriend_Req = 10062, // 喂食npc
    ReadFriendPlot_Req = 10063, // 读取npc剧情
    ReadFriendLetter_Req = 10064, // 读取Npc信件
    FinishLookAds_Req = 10065, // 完成观看广告
    ExchangeAdGiftBox_Req = 10066, // 兑换广告礼盒
    GetAdDataInfo_Req = 10067, // 获取广告数据
    GetCommentsStatus_Req = 10068, // 评分
    ShareMsg_Req = 10069, // 分享
    GetGoodsCount_Req = 10070, // 统计数量
    GuideFinish_Req = 10071, // 引导完成
    GetIndoorInfo_Req = 10072, // 获取室内信息
    Feedback_Req = 10073, // 反馈
    GetBlastballBaseInfo_Req = 10074, // 获取引导小游戏内容
    AddBlastBallAtk_Req = 10075, // 提升气球ATK
    AddBlastBallMoveSp_Req = 10076, // 提升移动速度
    AddBlastBallAtkSp_Req = 10077, // 提升攻击速度
    AddEnergyBonus_Req = 10078, // 加成收益
    BlastballPass_Req = 10079, // 爆气球引导完成
    BlastballFailed_Req = 10080, // 爆气球引导失败
    GetAllFlower_Req = 10081, // 获取所有的花
    CollectAllFlower_Req = 10082, // 一键领取所有花朵奖励
    SpeedUpFr_Req = 10083, // 加速花朵研究
    /// <summary>
    /// Ending the speed-up makes the server store how long research ran, so a cancel is not a
    /// no-op.
    /// </summary>
    CancelSpeedUpFr_Req = 10084, // 取消(结束)加速，停止计时，会根据花朵研发花了多久存储花的研发时间
    GetResearchFlowerInfo_Req = 10085, // 花朵研究初始数据
    FinishFlowerReaserch_Req = 10086, // 完成花朵研发
    StartResearchFlower_Req = 10087, // 开始花朵研究
    CreateNextRequstFlower_Req = 10088, // 刷新需求
    SpeedUpSp_Req = 10089, // 加速精灵研究
    CancelSpeedUpSp_Req = 10090, // 取消(结束)加速精灵研究，停止计时
    GetSpriteResearchInfo_Req = 10091, // 获取精灵研究信息
    FinishSpriteReaserch_Req = 10092, // 完成精灵研究
    StartResearchSpriteEnegy_Req = 10093, // 开始研究精灵
    CreateNextRequstSpEnergy_Req = 10094, // 刷新需求
    ColletSpSurprise_Req = 10095, // 领取膜拜报酬
    StartMapTravel_Req = 10096, // 开始地图冒险
    GetMapTravelNote_Req = 10097, // 获取剩余的次数
    FinishMapTravel_Req = 10098, // 完成地图探险
    AnswerOptionEvent_Req = 10099, // 回答点击事件
    UpgradSpriteScene_Req = 10100, // 升级精灵小屋
  }
}
