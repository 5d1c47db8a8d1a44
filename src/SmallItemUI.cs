/*
 * Defines small item types, with None as -1, and an empty Lua-callable helper.
 */
using DG.Tweening;
using XLua;

public enum SmallItemType
{
    None = -1,
    HardCurrency = 1,
}
[LuaCallCSharp]
public class SmallItemHelper
{
}
