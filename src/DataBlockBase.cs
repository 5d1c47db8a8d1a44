using System;
using XLua;

/// <summary>
/// Base of the player data sections that PlayerData holds (UserData, RoleData, Package, the
/// Container&lt;T&gt; sections...). It is an EncryptData, so the private [EncryptFlag] int and long
/// fields that the sections keep masked with ExXor are toggled around serialization, as they are
/// for items.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class DataBlockBase : EncryptData
{
    public DataBlockBase()
    {
    }
}
