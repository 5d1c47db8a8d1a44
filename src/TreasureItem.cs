using System;
using XLua;

/// <summary>
/// A treasure in the bag (gid 4xxxxx); the record book lists it by its Treasure table row.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class TreasureItem : Item
{
    /// <summary>
    /// The row id in the Treasure table, 1-based.
    /// </summary>
    public int index;

    public TreasureItem(int gid) : base(gid)
    {
        type = ItemType.Treasure;
    }

    /// <summary>
    /// True when the treasure is really held (a valid gid and at least one), so the record book
    /// shows it instead of a locked slot.
    /// </summary>
    public bool IsComplete()
    {
        return IsValid() && count > 0;
    }
}
