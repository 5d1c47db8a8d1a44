using System;
using XLua;

/// <summary>
/// The garden elf surprise (PlayerData.elfData): the gid of the sprite it brings, or null while no
/// elf is out. OutdoorModel sets it from the outdoor refresh reply.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class ElfData : DataBlockBase
{
    public int? spGid;

    public ElfData()
    {
        spGid = null;
    }
}
