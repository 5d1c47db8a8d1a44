using XLua;

namespace ZENRIREN.ABHotUpdate
{
	/// <summary>
	/// How a bundle is delivered: Must is downloaded by the update, NMust on demand, SA ships in
	/// StreamingAssets.
	/// </summary>
	[LuaCallCSharp(GenFlag.No)]
	public enum AssetsType
	{
		None,
		Must,
		NMust,
		SA,
	}
}
