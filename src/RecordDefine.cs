/// <summary>
/// Two structs for one Treasure or Special record entry: its count and completion, and its name,
/// description and area ids.
/// </summary>
public struct RecordItem
{
    public RecordType type;
    public int index;
    public int gid;
    public int count;
    public bool bComplete;
}

public struct RecordItemDetail
{
    public RecordType type;
    public int index;
    public int gid;
    public int nameID;
    public int desID;
    public int areaID;
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum RecordType
{
    Treasure,
    Special,
}
