using System.Collections.Generic;
using System;

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum FriendMood
{
    None,
    Hate,
    Normal,
    Like,
    SpLike,
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public struct FriendPlotChat
{
    public int titleLbid;
    public int contentLbid;
    public List<int> chatLbidList;
}

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum FriendPos
{
    Outdoor0,
    Outdoor1,
    Indoor0,
    /// <summary>
    /// Other names for Outdoor0: OutdoorScene draws a friend at ZERO or Outdoor1, and
    /// FriendControl shows the mood of a friend at Mood (Outdoor1 and Indoor0 have their own
    /// reactions).
    /// </summary>
    ZERO = Outdoor0,
    Mood = Outdoor0,
}

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum FriendType
{
    None,
    ChaCha,
    DuXiaoLang,
    DaXia,
    GuiWu,
    ATai,
    QuanJi,
    Max,
    /// <summary>
    /// The first friend, where FriendData.Init starts its list (type minus one is the index).
    /// </summary>
    Doll = ChaCha,
}
