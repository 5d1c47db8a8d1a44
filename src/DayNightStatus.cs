/// <summary>
/// Serializable day/night flag; Day is 0, the default for an unset field.
/// </summary>
[System.Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum DayNightStatus
{
    Day,//0
    Night,//1
}
