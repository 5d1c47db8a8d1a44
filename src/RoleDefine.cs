using System;

/// <summary>
/// Marked Serializable, so members are stored by their implicit position; insert new states at the
/// end only.
/// </summary>
[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum RoleStatus
{
    Travel,  // 出门
    Eat,       // 吃饭
    Read,     // 阅读
    Nap,     // 午睡
    Write,    // 写日记
    Backpack,   // 整理背包
    Paint, // 画画
    Sleep, // 睡觉
    Atheistic,  // 开会
    Daze,   // 发呆
    MapTravel, // 地图旅行
    /// <summary>
    /// Away from home: RoleModel.IsInHome counts Dream and MapTravel as not at home; the same
    /// number as Travel (出门), as the server's Proto_RoleStatus has it.
    /// </summary>
    Dream = Travel,
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum PostcardType
{
    None,
    Normal,
    Area,
    Plot,
    Plant,
    Sprite,
    MapTT,
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum RoleMood
{
    /// <summary>
    /// Values start at 1 so that 0 stays free to mean an unset mood; Max is 5 and marks the upper
    /// bound.
    /// </summary>
    Unhappy = 1,
    General = 2,     
    Happy = 3,
    High = 4,
    Max,
}
