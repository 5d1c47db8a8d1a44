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
}
