using System;
using XLua;

/// <summary>
/// The diary pages the player has (PlayerData.dairyData); DiaryModel fills it from the server.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class DiaryData : Container<DiaryItem>
{
    public DiaryData() : base()
    {
    }
}
