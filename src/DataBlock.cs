/*
 * Serializable save-data blocks derived from DataBlockBase hold a player's items, plants, plant
 * research, pokedex, postcards, role, shop, sign-in and sound state. Package routes each item by
 * its ItemType into one of five typed containers. Its Add, Find and Remove each switch on that
 * type, and Find derives the type from the gid through ItemModel. Plant, Pokedex and PostcardData
 * implement IContainer over their own lists, with their own lookup rules: plants are keyed by
 * their index field, pokedex entries by gid or kind, and postcards by uid. Pokedex.Add(PlantItem)
 * merges a plant's growth stage into unlock flags that are only ever switched on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

// 包裹
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class Package : DataBlockBase
{
    /// <summary>
    /// Each field holds one item category, and Add, Find and Remove pick among them by ItemType, so
    /// a new category needs a field plus a case in all three switches.
    /// </summary>
    public FoodData foodList;    // 食物
    public LuckData luckList;    // 祝福
    public ToolsData toolList;   // 工具
    public TreasureData tsList;  // 珍宝
    public SpecialtyData spList; // 特产

    /// <summary>
    /// All five containers are created here, so a freshly constructed package can take Add, Find
    /// and Remove calls at once.
    /// </summary>
    public Package()
    {
        foodList = new FoodData();
        luckList = new LuckData();
        toolList = new ToolsData();
        tsList = new TreasureData();
        spList = new SpecialtyData();
    }

    public void Init()
    {
        {
            // Init only empties the package, so its side effect on the player's sprite eggs
            // happens here too.
            Clear();
        }
    }

    public void Clear()
    {{
            foodList.Clear();
            luckList.Clear();
            toolList.Clear();
            tsList.Clear();
            spList.Clear();
            // Clearing the package also clears eggs on the sprite held by the PlayerData
            // singleton, so a reset reaches beyond these five containers.
            Singleton<PlayerData>.Instance.sprite.ClearEgg();
        }
    }
    /// <summary>
    /// 添加物品
    /// </summary>
    /// <param name="item"></param>
    public void Add(Item item)
    {{
            // Null items are ignored silently, with no log.
            if (item == null)
                return;
            // The item's own type field picks the container, and the item is then cast with as. An
            // object whose runtime class does not match its type value reaches the container as
            // null.
            var type = item.type;
            switch (type)
            {
                case ItemType.Food:
                    foodList.Add(item as FoodItem);
                    // Sort runs after every single insertion, so each add costs a full sort of
                    // that category.
                    foodList.Sort();
                    break;
                case ItemType.Luck:
                    luckList.Add(item as LuckItem);
                    luckList.Sort();
                    break;
                case ItemType.Tools:
                    toolList.Add(item as ToolsItem);
                    toolList.Sort();
                    break;
                case ItemType.Treasure:
                    tsList.Add(item as TreasureItem);
                    tsList.Sort();
                    break;
                case ItemType.Specialty:
                    spList.Add(item as SpecialtyItem);
                    spList.Sort();
                    break;
                default:
                    // Any type outside the five categories, None included, is logged and the item
                    // is dropped.
                    Debug.LogError(type + " is not in Package !!!");
                    break;
            }
        }
    }

    /// <summary>
    /// 根据Gid查找
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public Item Find(int gid)
    {
{            var type = ItemModel.GetTypeByGid(gid);

            // The category comes from the gid alone, so only one container is searched instead of
            // all five.
            switch (type)
            {
                // None falls through to return null without logging, while unknown types log an
                // error first.
                case ItemType.None:
                    break;
                case ItemType.Food:
                    return foodList.Find(gid);
                case ItemType.Luck:
                    return luckList.Find(gid);
                case ItemType.Tools:
                    return toolList.Find(gid);
                case ItemType.Treasure:
                    return tsList.Find(gid);
                case ItemType.Specialty:
                    return spList.Find(gid);
                default:
                    Debug.LogError(type + " is not in Package !!!");
                    break;
            }
            return null;
        }
    }

    /// <summary>
    /// 根据Gid移除
    /// </summary>
    /// <param name="gid"></param>
    public void RemoveByGid(int gid)
    {{
            // Find returns null when no container holds the gid; then nothing is removed.
            var item = Find(gid);
            if (item != null)
                Remove(item);
        }
    }

    /// <summary>
    /// 移除
    /// </summary>
    /// <param name="item"></param>
    public void Remove(Item item)
    {{
            // Unlike Add, there is no null guard, so item must not be null because its type is
            // read directly.
            var type = item.type;
            switch (type)
            {
                case ItemType.Food:
                    foodList.Remove(item as FoodItem);
                    break;
                case ItemType.Luck:
                    luckList.Remove(item as LuckItem);
                    break;
                case ItemType.Tools:
                    toolList.Remove(item as ToolsItem);
                    break;
                case ItemType.Treasure:
                    tsList.Remove(item as TreasureItem);
                    break;
                case ItemType.Specialty:
                    spList.Remove(item as SpecialtyItem);
                    break;
                default:
                    Debug.LogError(type + " is not in Package !!!");
                    break;
            }
        }
    }
}

/// <summary>
/// Like the four classes after it, this class only fixes Container's element type for one package
/// category and adds no behaviour of its own.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class FoodData : Container<FoodItem>
{
    public FoodData() : base()
    {
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class LuckData : Container<LuckItem>
{
    public LuckData() : base()
    {
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class ToolsData : Container<ToolsItem>
{
    public ToolsData() : base()
    {
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class TreasureData : Container<TreasureItem>
{
    public TreasureData() : base()
    {
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SpecialtyData : Container<SpecialtyItem>
{
    public SpecialtyData() : base()
    {
    }
}

// 种植数据
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class Plant : DataBlockBase, IContainer<PlantItem>
{
    public const int MaxPlantCount = 22;

    /// <summary>
    /// The field stores the value after ExXor has been applied. Read and write it through
    /// seedCount, which applies ExXor in both directions, and never through the field itself.
    /// </summary>
    [SerializeField]
    [EncryptFlag]
    int m_seedCount;//种子数量

    public int seedCount
    {
        get { return m_seedCount.ExXor(); }
        set { m_seedCount = value.ExXor(); }
    }

    [SerializeField]
    List<PlantItem> m_plantList;

    public int count { get { return m_plantList.Count; } }

    /// <summary>
    /// The indexer addresses a position in the list, not a plant's index field.
    /// </summary>
    public PlantItem this[int index] { get { return m_plantList[index]; } set { m_plantList[index] = value; } }

    /// <summary>
    /// This array has three fertilizing counters, sized by the constructor and never resized here.
    /// </summary>
    public int[] manureCount;//施肥次数数量

    public Plant()
    {
        // Assigning through the property means the field holds the ExXor form of zero, not a raw
        // zero.
        seedCount = 0;
        m_plantList = new List<PlantItem>();
        manureCount = new int[3];
    }

    /// <summary>
    /// Init changes nothing, and Clear empties only the plant list, so neither call resets
    /// seedCount or manureCount.
    /// </summary>
    public void Init()
    {{
        }
    }

    public bool Contains(PlantItem t)
    {
        return m_plantList.Contains(t);
    }

    /// <summary>
    /// The plant's index field acts as a unique key. A plant whose index is already present is
    /// logged and rejected, and the existing one is kept.
    /// </summary>
    public void Add(PlantItem t)
    {{
            foreach (var item in m_plantList)
            {
                if (item.index == t.index)
                {
                    Debug.Log("index conflict");
                    return;
                }
            }
            m_plantList.Add(t);
        }
    }

    /// <summary>
    /// Plants are matched by their index field, not by reference, and the first match is removed.
    /// Caching the count in max is safe because the loop returns right after RemoveAt.
    /// </summary>
    public bool Remove(PlantItem t)
    {
        var result = false;
        for (int i = 0, max = m_plantList.Count; i < max; i++)
        {
            if (m_plantList[i].index == t.index)
            {
                m_plantList.RemoveAt(i);
                return true;
            }
        }
        return result;
    }

    public void RemoveAt(int index)
    {
        m_plantList.RemoveAt(index);
    }

    public void Clear()
    {
        m_plantList.Clear();
    }

    /// <summary>
    /// The live list is returned, not a copy, so callers that add to it bypass Add's
    /// duplicate-index check.
    /// </summary>
    public List<PlantItem> GetList()
    {
        return m_plantList;
    }

    /// <summary>
    /// Reading and writing through seedCount applies ExXor on both sides. A negative num lowers the
    /// count, and no lower bound is enforced.
    /// </summary>
    public void AddSeedNum(int num)
    {{
            seedCount += num;
        }
    }

    /// <summary>
    /// The scan is linear and keeps going after a match, so it returns the last plant with that
    /// index, or null. Because Add keeps indexes unique, this is normally the only one.
    /// </summary>
    public PlantItem GetPlantByIndex(int index)
    {{
            PlantItem tmpPlant = null;
            var list = GetList();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].index == index)
                {
                    tmpPlant = list[i];
                }
            }
            return tmpPlant;
        }
    }
}

[Hotfix]
[LuaCallCSharp]
public class PlantReserchData : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}

// 植物研究数据
public class PlantStudyData : DataBlockBase
{
    private PlantStudyState m_state;

    public PlantStudyState state
    {
        get
        {
            return m_state;
        }
        set
        {
            m_state = value;
        }
    }

    /// <summary>
    /// The four flower slots start null and are nulled again on every Init or Clear.
    /// </summary>
    public PlantFlowerItem flower1;
    public PlantFlowerItem flower2;
    public PlantFlowerItem flower3;
    public PlantFlowerItem flower4;

    public int machineLv;      // 示教机等级
    public long totalStudyTime;     // 研究总时间
    /// <summary>
    /// remainTime is in seconds, and lastTimestamp keeps the moment of going offline, so the
    /// remaining time can be worked out later.
    /// </summary>
    public long remainTime;         // 剩余研究时间（秒）
    public long lastTimestamp;      // 离线记录时间

    /// <summary>
    /// These task fields are reset together with the research fields by Init.
    /// </summary>
    public bool hasPlantTask;               // 是否正在完成任务值
    public List<Item> taskGoods;            // 随机物品
    public long taskRemainTime;
    public long lastTaskTimestamp;

    public PlantStudyData() : base()
    {
        // Construction and Clear both run Init, so a new instance and a cleared one start in the
        // same state.
        Init();
    }

    public void Init()
    {{
            m_state = PlantStudyState.ToStart;

            flower1 = null;
            flower2 = null;
            flower3 = null;
            flower4 = null;

            machineLv = 0;
            totalStudyTime = 0;
            remainTime = 0;
            lastTimestamp = 0;

            hasPlantTask = false;
            // taskGoods gets a new list on every Init instead of being emptied, so a list
            // reference held elsewhere keeps its old contents.
            taskGoods = new List<Item>();
            taskRemainTime = 0;
            lastTaskTimestamp = 0;
        }
    }

    public void Clear()
    {{
            Init();
        }
    }
}

// 解锁等级数据
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class PlantUnlockLevel
{
    /// <summary>
    /// gid is always 900000 + kind, for example 900005 for kind 5. Pokedex.Add(PlantItem) matches
    /// entries by this gid, and GetUnlockLevel matches them by kind.
    /// </summary>
    public int gid;

    public int kind;
    public bool child;

    /// <summary>
    /// Each array has one flag per level: index 0 for Bad, index 1 for Normal, and index 2 for any
    /// other level.
    /// </summary>
    public bool[] youth;
    public bool[] mature;

    public PlantUnlockLevel(int kind)
    {{
            gid = 900000 + kind;

            child = false;
            youth = new bool[3];
            mature = new bool[3];

            this.kind = kind;
        }
    }

    /// <summary>
    /// Child and Youth set child to true, but Mature sets only its mature flag, unlike Pokedex.Add,
    /// which also marks child and the matching youth flag. For example, kind 5 at Youth and Normal
    /// gives gid 900005, child true and youth [false, true, false].
    /// </summary>
    public PlantUnlockLevel(int kind, PlantStatus status, PlantLevel level)
    {{
            gid = 900000 + kind;

            youth = new bool[3];
            mature = new bool[3];

            this.kind = kind;

            if (status == PlantStatus.Child)
            {
                child = true;
            }
            else if (status == PlantStatus.Youth)
            {
                child = true;
                if (level == PlantLevel.Bad)
                {
                    youth[0] = true;
                }
                else if (level == PlantLevel.Normal)
                {
                    youth[1] = true;
                }
                else
                {
                    youth[2] = true;
                }
            }
            else if (status == PlantStatus.Mature)
            {
                if (level == PlantLevel.Bad)
                {
                    mature[0] = true;
                }
                else if (level == PlantLevel.Normal)
                {
                    mature[1] = true;
                }
                else
                {
                    mature[2] = true;
                }
            }
        }
    }

    /// <summary>
    /// Any mature flag gives Mature, otherwise any youth flag gives Youth, otherwise Child. Within
    /// that stage the highest flagged index wins, so mature [true, false, true] yields Mature and
    /// Good.
    /// </summary>
    public void GetMaxStatus(ref PlantStatus status, ref PlantLevel level)
    {{
            if (mature[0] == false && mature[1] == false && mature[2] == false)
            {
                if (youth[0] == false && youth[1] == false && youth[2] == false)
                {
                    // In the Child case level is not assigned, so the caller's value passed by ref
                    // is left as it was.
                    status = PlantStatus.Child;
                }
                else
                {
                    status = PlantStatus.Youth;
                    if (youth[2] == false)
                    {
                        if (youth[1] == false)
                        {
                            level = PlantLevel.Bad;
                        }
                        else
                        {
                            level = PlantLevel.Normal;
                        }
                    }
                    else
                    {
                        level = PlantLevel.Good;
                    }
                }
            }
            else
            {
                status = PlantStatus.Mature;
                if (mature[2] == false)
                {
                    if (mature[1] == false)
                    {
                        level = PlantLevel.Bad;
                    }
                    else
                    {
                        level = PlantLevel.Normal;
                    }
                }
                else
                {
                    level = PlantLevel.Good;
                }
            }
        }
    }
}

//图鉴
[Hotfix]
[LuaCallCSharp]
[Serializable]
public class Pokedex : DataBlockBase, IContainer<PlantUnlockLevel>
{
    [SerializeField]
    private List<PlantUnlockLevel> levelList;

    public Pokedex()
    {
        levelList = new List<PlantUnlockLevel>();
    }

    /// <summary>
    /// Flags are only ever set to true, so recording a lower stage later never erases progress
    /// already recorded. A Mature plant also sets the youth flag of the same level.
    /// </summary>
    public void Add(PlantItem t)
    {{
            for (int i = 0; i < levelList.Count; i++)
            {
                if (t.gid == levelList[i].gid)
                {
                    var item = levelList[i];
                    item.child = true;
                    if (t.status == PlantStatus.Child)
                    {
                    }
                    else if (t.status == PlantStatus.Youth)
                    {
                        if (t.level == PlantLevel.Bad)
                        {
                            item.youth[0] = true;
                        }
                        else if (t.level == PlantLevel.Normal)
                        {
                            item.youth[1] = true;
                        }
                        else
                        {
                            item.youth[2] = true;
                        }
                    }
                    else if (t.status == PlantStatus.Mature)
                    {
                        if (t.level == PlantLevel.Bad)
                        {
                            item.youth[0] = true;
                            item.mature[0] = true;
                        }
                        else if (t.level == PlantLevel.Normal)
                        {
                            item.youth[1] = true;
                            item.mature[1] = true;
                        }
                        else
                        {
                            item.youth[2] = true;
                            item.mature[2] = true;
                        }
                    }
                    return;
                }
            }
            // When no entry has the gid, a new one is built from the kind. Later calls merge into
            // it only if t.gid equals 900000 + t.kind, the gid that the constructor derives.
            levelList.Add(new PlantUnlockLevel(t.kind, t.status, t.level));
        }
    }

    public void Add(PlantUnlockLevel t)
    {{
        // Null is ignored, but duplicates are appended as they are.
        if (t != null)
            levelList.Add(t);
        }
    }

    public void Clear()
    {
        levelList.Clear();
    }

    public bool Contains(PlantUnlockLevel t)
    {{
            return levelList.Contains(t);
        }
    }

    public List<PlantUnlockLevel> GetList()
    {{
            // This is the live list, so changes made by callers alter the pokedex directly.
            return levelList;
        }
    }

    public bool Remove(PlantUnlockLevel t)
    {{
            return levelList.Remove(t);
        }
    }

    public void RemoveAt(int index)
    {
        levelList.RemoveAt(index);
    }

    /// <summary>
    /// The scan is linear and returns the first entry whose kind matches, or null if none does.
    /// </summary>
    public PlantUnlockLevel GetUnlockLevel(int kind)
    {{
        int i = 0;
        for (; i < levelList.Count; i++)
        {
            if (levelList[i].kind == kind)
            {
                return levelList[i];
            }
        }
        return null;
    }
    }
}

// 明信片
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class PostcardData : DataBlockBase, IContainer<PostcardItem>
{
    [SerializeField]
    private List<PostcardItem> m_postcardList;
    public int count { get { return m_postcardList.Count; } }

    /// <summary>
    /// The indexer addresses a list position, not a uid.
    /// </summary>
    public PostcardItem this[int index] { get { return m_postcardList[index]; } set { m_postcardList[index] = value; } }

    public PostcardData()
    {{
            m_postcardList = new List<PostcardItem>();
        }
    }

    public void Add(PostcardItem item)
    {{
            // Duplicates and null are accepted without any check.
            m_postcardList.Add(item);
        }
    }

    public List<PostcardItem> GetList()
    {{
            return m_postcardList;
        }
    }

    public bool Contains(PostcardItem t)
    {
        return m_postcardList.Contains(t);
    }

    public bool Remove(PostcardItem t)
    {
        return m_postcardList.Remove(t);
    }

    /// <summary>
    /// 根据uid移除明信片
    /// </summary>
    /// <param name="uid"></param>
    public void RemoveByUid(long uid)
    {{
            // Only the first card with a matching uid is removed, and nothing happens when no card
            // matches.
            for (int i = 0; i < m_postcardList.Count; i++)
            {
                PostcardItem item = m_postcardList[i];
                if (item.uid == uid)
                {
                    m_postcardList.RemoveAt(i);
                    break;
                }
            }
        }
    }

    public void RemoveAt(int index)
    {
        m_postcardList.RemoveAt(index);
    }

    public void Clear()
    {
        m_postcardList.Clear();
    }

    public List<PostcardItem> FindAll(Predicate<PostcardItem> handle)
    {{
        // Following List.FindAll, this returns a new list of the matches, which is empty when
        // nothing matches.
        return m_postcardList.FindAll(handle);
        }
    }

    public PostcardItem Find(Predicate<PostcardItem> handle)
    {{
        // This returns the first match, or null when nothing matches.
        return m_postcardList.Find(handle);
        }
    }
}

[Serializable]
[Hotfix]
[LuaCallCSharp]
public class RoleData : DataBlockBase
{
    /// <summary>
    /// The value -1 marks that no role is assigned yet, and the constructor starts every RoleData
    /// in that state.
    /// </summary>
    public const int INVALID_ROLE_ID = -1;

    private RoleStatus m_roleStatus;

    public int roleId;
    public string nickName;
    public bool bMan;
    public int tipCount;

    public RoleStatus roleStatus
    {
        get { return m_roleStatus; }
        // Every assignment, including the one in the constructor, goes through SetRoleStatus, so
        // its channel-specific refresh runs each time.
        set { SetRoleStatus(value); }
    }

    public RoleData() : base()
    {{
            roleId = INVALID_ROLE_ID;
            roleStatus = RoleStatus.Backpack;
            // The default nickname is read from a localized label, not from a literal.
            nickName = LanguageModel.GetLabel(166);
        }
    }

    public int RandomTipCount()
    {{
            // The first two config values serve as the bounds passed to RandomUtil.RandomIntClo.
            // The result overwrites tipCount and is also returned.
            int[] tipCount = GameConfig.Common(1, 1).TipCount;
            this.tipCount = RandomUtil.RandomIntClo(tipCount[0], tipCount[1]);
            return this.tipCount;
        }
    }

    private void SetRoleStatus(RoleStatus status)
    {{
            // The status is stored before the refresh, so code inside RefreshMP4Path that reads
            // roleStatus sees the new value.
            m_roleStatus = status;
            // 刷新NBY动画素材
            if (Singleton<AppConfig>.Instance.channel == Channel.VELVOLIN)
            {
                SolmeMexMaster.RefreshMP4Path();
            }
        }
    }

    /// <summary>
    /// Nap appears in both the day and the night arrays, so the two sets overlap.
    /// </summary>
    public static readonly RoleStatus[] RoleDayStatesArr = new RoleStatus[]
    {
        RoleStatus.Eat,
        RoleStatus.Read,
        RoleStatus.Nap,
        RoleStatus.Write,
        RoleStatus.Paint,
        RoleStatus.Backpack,
    };

    public static readonly RoleStatus[] RoleNightStatesArr = new RoleStatus[]
    {
        RoleStatus.Sleep,
        RoleStatus.Atheistic,
        RoleStatus.Daze,
        RoleStatus.Nap
    };
}

// 商店数据
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class ShopData : Container<GoodsItem>
{
    public ShopData() : base()
    {
    }

    /// <summary>
    /// Unlike SoundData.Init, this Init leaves the shop container untouched.
    /// </summary>
    public void Init()
    {
    }
}

// 签到数据
public class SignData : DataBlockBase
{
    public SignState state;                     // 签到状态
    public int signCount;                       // 签到数量
    /// <summary>
    /// The field initializer and Init both read SignGiftGid from the config, so construction reads
    /// it twice.
    /// </summary>
    public int signGiftGid = GameConfig.Common(1, 1).SignGiftGid;// 签到礼包Gid
    public bool hasGainGift;                    // 已领取签到礼包

    public int luckSpriteGid;                   // 今日幸运精灵
    public int luckColor;                       // 今日幸运颜色
    public int luckNum;                         // 今日幸运数字
    public int luckConstellation;               // 今日幸运星座
    /// <summary>
    /// This stores the day stamp of the last daily luck roll, which holds the sprite, colour,
    /// number and constellation above.
    /// </summary>
    public long lastRandLuck;                   // 上次随机时间戳（天）

    public SignData()
    {
        Init();
    }

    /// <summary>
    /// Init is private, so only construction resets sign-in data, because this class has no public
    /// Clear.
    /// </summary>
    private void Init()
    {{
            state = SignState.ToSign;
            signCount = 0;
            signGiftGid = GameConfig.Common(1, 1).SignGiftGid;
            hasGainGift = false;

            luckSpriteGid = 0;
            luckColor = 0;
            luckNum = 0;
            luckConstellation = 0;
            lastRandLuck = 0;
        }
    }
}

// 声音数据
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class SoundData : Container<SoundItem>
{
    public SoundData() : base()
    {
    }

    /// <summary>
    /// Init empties the sound container through the base Clear.
    /// </summary>
    public void Init()
    {{
            Clear();
        }
    }
}
