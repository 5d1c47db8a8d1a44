/*
 * NGUI UILabel subclass that adds a font type field, usable in edit mode and from Lua.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 重载了NGUI的UILabel
/// </summary>
[LuaCallCSharp, Hotfix, ExecuteInEditMode()]
public class MLabel : UILabel
{
    public MFontType m_fontType;
}
