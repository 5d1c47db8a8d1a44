using UnityEngine;
using XLua;
/// <summary>
/// 由于这个类无法再Hotfix中使用，代替类 FontUtil 
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class FontLibrary
{
}
