namespace CSProto
{
    /// <summary>
    /// Protocol enums. Where the client casts one to its own enum (FriendType, RoleStatus,
    /// SignState, MailType, MapTTType, SpriteSceneStatus, PlantStatus, GuideType, LotteryType),
    /// both share their numbers; Proto_PlantLevel is one below PlantLevel.
    /// </summary>
    public enum Proto_EventType
    {
        None = 0,
        RoleToTravle,
        RoleToHome,
        FriendCome,
        FriendLeave,
        GainDairy,
        GainGift,
        GainPlantGift,
        GainPostcard,
        GainSound,
        GainTitle,
        MysteryShopCome,
        MysteryShopLeave,
        MapTravelFinish,
    }

    public enum Proto_FriendMood
    {
        None = 0,
        Hate,
        Normal,
        Like,
        SpLike,
    }

    public enum Proto_FriendType
    {
        None = 0,
        ChaCha,
        DuXiaoLang,
        DaXia,
        GuiWu,
        ATai,
        QuanJi,
    }

    public enum Proto_MailType
    {
        None = 0,
        Custom,
        FinishGuide,
        Friend,
        Share,
        Ads,
        Comments,
        FirstCharge,
        VipProfit,
        Cdkey,
        PayGift,
        TestPrize,
    }

    public enum Proto_MapTravelEventType
    {
        None = 0,
        Text,
        Option,
        Gift,
        EndEvent,
    }

    public enum Proto_MapTravelType
    {
        None = 0,
        Forest,
        City,
        Grassland,
    }

    /// <summary>The plant research machine's level, 0 for none.</summary>
    public enum Proto_PlantComputeType
    {
        None = 0,
    }

    public enum Proto_PlantLevel
    {
        Bad = 0,
        Normal,
        Good,
    }

    public enum Proto_PlantStatus
    {
        Seed = 0,
        Child,
        Youth,
        Mature,
    }

    public enum Proto_PostcardType
    {
        None = 0,
        Normal,
        Area,
        Story,
        Plant,
        Sprite,
        MapTravel,
    }

    public enum Proto_RoleStatus
    {
        Travel = 0,
        Eat,
        Read,
        Nap,
        Write,
        Backpack,
        Paint,
        Sleep,
        Atheistic,
        Daze,
        MapTravel,
    }

    public enum Proto_SignState
    {
        ToSign = 0,
        Signed,
    }

    public enum Proto_SpareChangeType
    {
        None = 0,
        Goods,
        Ticket,
        ToTravel,
    }

    /// <summary>The sprite research tool's level, 0 for none.</summary>
    public enum Proto_SpriteComputeType
    {
        None = 0,
    }

    public enum Proto_SpriteStatus
    {
        Hungry = 0,
        CollectEnergy,
        Full,
    }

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
    }

    public enum LotteryType
    {
        None = 0,
        ShagnShang,
        ShangJi,
        DaJi,
        ZhongJi,
        ZhongPing,
    }
}
