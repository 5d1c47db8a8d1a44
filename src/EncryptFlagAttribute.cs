/*
 * Declares an empty attribute class with XLua attributes, holding no data or behavior.
 */
using System;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class EncryptFlagAttribute : Attribute
{
}
