/*
 * Enumerates the target platforms for Lua; None comes first, with value 0.
 */
using XLua;

namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	public enum PlatformType
	{
		None,
		Android,
		iOS,
		Windows,
		OSXIntel,
	}
}
