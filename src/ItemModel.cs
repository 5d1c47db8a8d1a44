/*
 * Reads a gid as a packed item type plus a per-type id, and routes it to the matching player-data
 * store or item factory. The type is the gid divided by Item.ItemIndexLp, and the id is what
 * remains after removing type times that constant, so GetTypeByGid, GetCfgIndex, AddItem and
 * CreateItem all share that split. AddItem and CreateItem branch the same way on type: the first
 * adds to the player's holdings, the second only builds an Item object. The two small-item lookups
 * scan the SmallItem config table for an entry whose Gid equals the enum value.
 */
using XLua;

/// <summary>
/// 道具模型
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class ItemModel
{
    /// <summary>
    /// 无效ID
    /// </summary>
    public static int InvalidateGID { get { return 0; } }

    /// <summary>
    /// 判断gid是否有效
    /// </summary>
    public static bool IsValidGid(int gid)
    {
        // 0 is reserved as the invalid gid, so any non-zero value passes, even one whose type has
        // no config.
        return gid != InvalidateGID;
    }

    /// <summary>
    /// 道具是否永久物品
    /// </summary>
    public static bool IsPermanent(int gid)
    {
        if (!IsValidGid(gid))
            return false;

        ItemType type = GetTypeByGid(gid);
        // Only goods of the Luck, Tools and Food types carry a permanent flag in the goods config;
        // other types, and goods with no config entry, count as not permanent.
        if (type == ItemType.Luck || type == ItemType.Tools || type == ItemType.Food)
        {
            cfg_Goods goods = GoodsItem.GetGoodsCfg(gid);
            if (goods == null)
                return false;
            return goods.permanent != 0;
        }
        return false;
    }

    /// <summary>
    /// 找到gid匹配的类型和id
    /// </summary>
    /// <param name="gid">通用Id</param>
    /// <param name="index">类型的Index</param>
    /// <param name="id">具体的Id</param>
    public static void GetCfgIndex(int gid, ref int index, ref int id)
    {
        ItemType type = GetTypeByGid(gid);
        // index defaults to 1 and id to the remainder after the type part, while goods types use
        // their own type number as the index. Sound ids at or above SoundItem.SoundIndexLp are
        // shifted into index 2; writing that constant as S, a sound id of S + 4 yields index 2 and
        // id 4.
        index = 1;
        id = gid - (int)type * Item.ItemIndexLp;
        if (type == ItemType.Food || type == ItemType.Luck || type == ItemType.Tools)
        {
            index = (int)type;
        }
        else if (type == ItemType.Sound && id >= SoundItem.SoundIndexLp)
        {
            index = 2;
            id = id - SoundItem.SoundIndexLp;
        }
    }

    /// <summary>
    /// 根据gid获取类型
    /// </summary>
    public static ItemType GetTypeByGid(int gid)
    {
        // Integer division drops the per-type id: with L for ItemIndexLp, gid 3L + 7 gives type 3.
        return (ItemType)(gid / Item.ItemIndexLp);
    }

    /// <summary>
    /// 添加一个物品
    /// </summary>
    public static void AddItem(int gid, int count = 1)
    {
        ItemType type = GetTypeByGid(gid);
        // The type-based branches are tried first; the SmallItemType branches further down compare
        // the whole gid and are reached only when the type matched none of the listed ones.
        if (type == ItemType.Food || type == ItemType.Tools || type == ItemType.Luck)
        {
            PackageModel.AddGoodsItem(gid, count);
        }
        else if (type == ItemType.Sprite)
        {
            SpriteItem egg = SpriteItem.CreateEgg(gid, count);
            Singleton<PlayerData>.Instance.sprite.Add(egg);
        }
        else if (type == ItemType.Sound)
        {
            var sound = SoundItem.Create(gid, false);
            Singleton<PlayerData>.Instance.soundData.Add(sound);
        }
        else if (type == ItemType.Title)
        {
            var titleItem = TitleItem.Create(gid);
            Singleton<PlayerData>.Instance.title.Add(titleItem);
        }
        else if (type == ItemType.Treasure)
        {
        }
        else if (type == ItemType.Plant)
        {
        }
        else if (type == ItemType.Specialty)
        {
            SpecialtyItem specialty = SpecialtyItem.Create(gid, count);
            Singleton<PlayerData>.Instance.package.Add(specialty);
        }
        else if (type == ItemType.Diary)
        {
            DiaryItem diary = DiaryItem.Create(gid);
            Singleton<PlayerData>.Instance.dairyData.Add(diary);
        }
        else if (type == ItemType.PlantFlower)
        {
            PlantFlowerItem seed = PlantFlowerItem.Create(gid, count);
            Singleton<PlayerData>.Instance.flowerBasketData.Add(seed);
        }
        else if (type == ItemType.SpriteEnegy)
        {
            SpriteEnegyItem item = SpriteEnegyItem.Create(gid, count);
            Singleton<PlayerData>.Instance.spriteEnegyData.Add(item);
        }
        else if(gid == (int)SmallItemType.Gold)
        {
            CurrencyModel.AddMoeney(count);
            Singleton<PlayerData>.Instance.Save();
        }
        else if (gid == (int)SmallItemType.Ticktet)
        {
            CurrencyModel.AddTicket(count);
            Singleton<PlayerData>.Instance.Save();
        }
        else if(gid == (int)SmallItemType.Seed)
        {
            PlantModel.AddSeedNum(count);
        }
        else if (gid == (int)SmallItemType.Manure1)
        {
            PlantModel.AddManureNum(0,count);
        }
        else if (gid == (int)SmallItemType.Manure2)
        {
            PlantModel.AddManureNum(1,count);
        }
        else if (gid == (int)SmallItemType.Manure3)
        {
            PlantModel.AddManureNum(2,count);
        }
        else if (gid == (int)SmallItemType.Hammer0)
        {
            // The three hammer kinds map to slots 0 to 2 of hammerCount, so that array must hold
            // at least three entries.
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[0] += count;
        }
        else if (gid == (int)SmallItemType.Hammer1)
        {
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[1] += count;
        }
        else if (gid == (int)SmallItemType.Hammer2)
        {
            Singleton<PlayerData>.Instance.incubatorData.hammerCount[2] += count;
        }
        else if (gid == (int)SmallItemType.FlowerSprite)
        {
        }
        else if (gid == (int)SmallItemType.Vip)
        {
            // Granting VIP sets the level to 1 and adds count to vipTime, so repeated grants
            // extend the time rather than replace it.
            Singleton<PlayerData>.Instance.user.vipLevel = 1;
            Singleton<PlayerData>.Instance.user.vipTime += count;
        }
        else if (gid == (int)SmallItemType.VipFreecrop)
        {
            Singleton<PlayerData>.Instance.user.autoHarvest = true;
        }
        else if (gid == (int)SmallItemType.Map1)
        {
            Singleton<PlayerData>.Instance.mapTTData.forestMapCount += count;
        }
        else if (gid == (int)SmallItemType.Map2)
        {
            Singleton<PlayerData>.Instance.mapTTData.cityMapCount += count;
        }
        else if (gid == (int)SmallItemType.Map3)
        {
            Singleton<PlayerData>.Instance.mapTTData.grassMapCount += count;
        }
    }

    /// <summary>
    /// 创建一个道具
    /// </summary>
    public static Item CreateItem(int gid, int count = 1)
    {
        ItemType type = GetTypeByGid(gid);
        if (type == ItemType.Food || type == ItemType.Tools || type == ItemType.Luck)
        {
            GoodsItem goods = GoodsItem.Create(gid, count);
            return goods;
        }
        if (type == ItemType.Sprite)
        {
            SpriteItem egg = SpriteItem.CreateEgg(gid, count);
            return egg;
        }
        if (type == ItemType.Sound)
        {
            var sound = SoundItem.Create(gid, false);
            return sound;
        }
        if (type == ItemType.Title)
        {
            var title = TitleItem.Create(gid);
            return title;
        }
        // Treasure and Plant build nothing and fall through to the final return, so callers get
        // null for them.
        if (type == ItemType.Treasure)
        {
        }
        else if (type == ItemType.Plant)
        {
        }
        else if (type == ItemType.Specialty)
        {
            SpecialtyItem specialty = SpecialtyItem.Create(gid, count);
            return specialty;
        }
        else if (type == ItemType.Diary)
        {
            DiaryItem diary = DiaryItem.Create(gid);
            return diary;
        }
        else if (type == ItemType.PlantFlower)
        {
            PlantFlowerItem seed = PlantFlowerItem.Create(gid, count);
            return seed;
        }
        else if (type == ItemType.SpriteEnegy)
        {
            SpriteEnegyItem item = SpriteEnegyItem.Create(gid, count);
            return item;
        }
        else
        {
            // Any other type is treated as a small item by casting the whole gid to SmallItemType.
            SmallItem item = SmallItem.Create((SmallItemType)gid, count);
            return item;
        }
        return null;
    }

    /// <summary>
    /// 获得小物品文字的ID
    /// </summary>
    public static int GetSmallItemNameLbid(SmallItemType type)
    {
        int cfgType = (int)type;
        int nest = GameConfig.SmallItem_Num(1);
        // Config rows are indexed from 1 up to the count inclusive; the first row whose Gid
        // matches wins, and -1 means no match.
        for (int i = 1; i <= nest; i++)
        {
            var cfg = GameConfig.SmallItem(1, i);
            if (cfg.Gid == cfgType)
            {
                return cfg.NameLbid;
            }
        }
        return -1;
    }

    /// <summary>
    /// 获得小物品文字
    /// </summary>
    public static string GetSmallItemName(SmallItemType type)
    {
        int cfgType = (int)type;
        int nest = GameConfig.SmallItem_Num(1);
        for (int i = 1; i <= nest; i++)
        {
            var cfg = GameConfig.SmallItem(1, i);
            if (cfg.Gid == cfgType)
            {
                return LanguageModel.GetLabel(cfg.NameLbid);
            }
        }
        // An unmatched type yields an empty string rather than LanguageModel's error text.
        return string.Empty;
    }
}
