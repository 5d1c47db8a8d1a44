using XLua;
using System;

#region Server Cfg
[XLua.LuaCallCSharp]
[Hotfix]
public enum NetGatePattern
{
    /// <summary>
    /// Explicit values, so a stored or configured gate choice keeps meaning if members are
    /// reordered.
    /// </summary>
    LocalTest = 1,
    Out = 2,
}
#endregion

#region Language
[Serializable]
[Hotfix]
[LuaCallCSharp]
public enum LanguageType
{
    /// <summary>
    /// Starts at 1; 0 is left free as a not-yet-chosen language.
    /// </summary>
    ZW = 1,
    FTZW,
    YW,
    RW,
    HW,
    DY,
    FY,
    XBYY,
    YDLY,
    EY,
}
#endregion

#region ItemDefine 
[Serializable]
[XLua.LuaCallCSharp]
[Hotfix]
public enum ItemType
{
    None,
    Food,
    Luck,
    Tools,
    Treasure,
    Specialty,
    Diary,
    /// <summary>
    /// Gaps (7, 12 to 14) are deliberate: values after a gap are pinned explicitly and must match
    /// the item data.
    /// </summary>
    Sprite = 8,
    Plant,
    Sound,
    Title,
    PlantFlower = 15,
    SpriteEnegy = 16,  
    /// <summary>
    /// Gids under 100000 give type 0: the small items (money, tickets, seeds, hammers, maps, VIP),
    /// which callers name Currency, Small or SMALLITEM.
    /// </summary>
    Currency = None,
    Small = None,
    SMALLITEM = None,
    /// <summary>
    /// A plain item in a reward list; PrizeDetailUI shows it like any other non-sprite item.
    /// </summary>
    Item = 17,
}

[Hotfix]
[LuaCallCSharp]
public enum ShopKind
{
    Food = 1,
    Luck = 2,
    Tool = 3,
}

[Hotfix]
[LuaCallCSharp]
public enum SmallItemType
{
    /// <summary>
    /// Ranges group item kinds: 100s seeds and manure, 200s hammers, 300 eggs, 400s maps, 2000s
    /// account perks.
    /// </summary>
    Money = 1,
    Ticket = 2,
    Seed = 100,
    Manure1 = 150,
    Manure2 = 151,
    Manure3 = 152,
    Hammer0 = 200,
    Hammer1 = 201,
    Hammer2 = 202,
    RandomEgg = 300,
    ForestMap = 400,
    CityMap = 401,
    GrassMap = 402,
    Vip = 2000,
    AutoHaveMoney = 2001,
    /// <summary>
    /// The names ItemModel.AddItem uses: Gold adds money and Ticktet tickets; Map1..Map3 add forest,
    /// city and grass maps; VipFreecrop turns on auto harvest, as the mail's AutoHaveMoney item does.
    /// FlowerSprite is a small item that AddItem grants nothing for; it takes the free number after
    /// RandomEgg in the egg range.
    /// </summary>
    Gold = Money,
    Ticktet = Ticket,
    Map1 = ForestMap,
    Map2 = CityMap,
    Map3 = GrassMap,
    VipFreecrop = AutoHaveMoney,
    FlowerSprite = 301,
}
#endregion
