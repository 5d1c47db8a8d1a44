/// <summary> 加密类型 </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum EncryptFlag
{
    /// <summary>
    /// None is 0, the value an unset flag field holds by default.
    /// </summary>
    None,//没有加密
    Int,//用Int作为Key进行加密
    Long,//用Long作为Key进行加密
}
