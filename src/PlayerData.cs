/*
 * Holds one player's game state as a singleton, with each area of play kept in its own data object
 * behind a property. Init builds a fresh instance of every section, so callers should read these
 * properties only after Init has run, since until then they are null. All the sections hang off
 * this one shared instance, so every caller that reads a property gets the same object.
 */
using XLua;

/// <summary>
/// These xLua attributes expose the class to Lua for hotfix patching and calls from Lua; GenFlag.No
/// asks xLua not to generate binding code for it.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class PlayerData : Singleton<PlayerData>
{
    /// <summary>
    /// The sections from here through adsData have private setters, so only code inside this class,
    /// which here means Init, can replace them; callers still change their contents through the
    /// returned objects.
    /// </summary>
    public UserData user
    {
        get;
        private set;
    }

    public RoleData role
    {
        get;
        private set;
    }

    public Currency currency
    {
        get;
        private set;
    }

    public Package package
    {
        get;
        private set;
    }

    public LuggageData luggage
    {
        get;
        private set;
    }

    public TableData table
    {
        get;
        private set;
    }

    public GrassData grass
    {
        get;
        private set;
    }

    public FriendData friend
    {
        get;
        private set;
    }

    public ShopData shop
    {
        get;
        private set;
    }

    public PostcardData postcards
    {
        get;
        private set;
    }

    public MailData mail
    {
        get;
        private set;
    }

    public DayNight dayNight
    {
        get;
        private set;
    }

    public TitleData title
    {
        get;
        private set;
    }

    public AppSettingData appSettingData
    {
        get;
        private set;
    }

    public Plant plant
    {
        get;
        private set;
    }

    public Pokedex pokedex
    {
        get;
        private set;
    }

    public GardenerData gardener
    {
        get;
        private set;
    }

    public SpriteData sprite
    {
        get;
        private set;
    }

    public SpriteCompoundData spriteCompound
    {
        get;
        private set;
    }

    public StatisticsData statisticsData
    {
        get;
        private set;
    }

    public DiaryData dairyData
    {
        get;
        private set;
    }

    public SoundData soundData
    {
        get;
        private set;
    }

    public GuideData guideData
    {
        get;
        private set;
    }

    public IncubatorData incubatorData
    {
        get;
        private set;
    }

    public MysteryShopData mysteryShopData
    {
        get;
        private set;
    }

    public AdsData adsData
    {
        get;
        private set;
    }

    /// <summary>
    /// The sections from here through elfData have public setters, so any caller can swap in a
    /// different object, and the next Init call overwrites that replacement.
    /// </summary>
    public BlastBallData blastBallData
    {
        get;
        set;
    }

    public FlowerBasketData flowerBasketData
    {
        get;
        set;
    }

    public PlantStudyData plantStudyData
    {
        get;
        set;
    }

    public SpriteEnegyData spriteEnegyData
    {
        get;
        set;
    }

    public SpriteStudyDate spriteStudyDate
    {
        get;
        set;
    }

    public SignData signData
    {
        get;
        set;
    }

    public MapTTData mapTTData
    {
        get;
        set;
    }

    public ElfData elfData
    {
        get;
        set;
    }

    /// <summary>
    /// Each call builds new section objects and drops the old ones, so a reference taken before a
    /// second Init keeps pointing at the discarded object and no longer tracks this instance.
    /// </summary>
    public override void Init()
    {
        // The base singleton setup runs before the sections are created, so whatever
        // Singleton.Init prepares is already in place when each constructor runs.
        base.Init();
        user = new UserData();
        role = new RoleData();
        currency = new Currency();
        package = new Package();
        luggage = new LuggageData();
        table = new TableData();
        grass = new GrassData();
        friend = new FriendData();
        shop = new ShopData();
        postcards = new PostcardData();
        mail = new MailData();
        dayNight = new DayNight();
        title = new TitleData();
        appSettingData = new AppSettingData();
        plant = new Plant();
        pokedex = new Pokedex();
        gardener = new GardenerData();
        sprite = new SpriteData();
        spriteCompound = new SpriteCompoundData();
        statisticsData = new StatisticsData();
        dairyData = new DiaryData();
        soundData = new SoundData();
        guideData = new GuideData();
        incubatorData = new IncubatorData();
        mysteryShopData = new MysteryShopData();
        adsData = new AdsData();
        blastBallData = new BlastBallData();
        flowerBasketData = new FlowerBasketData();
        spriteEnegyData = new SpriteEnegyData();
        plantStudyData = new PlantStudyData();
        spriteStudyDate = new SpriteStudyDate();
        signData = new SignData();
        mapTTData = new MapTTData();
        elfData = new ElfData();
    }

    public void Save()
    {
    }
}
