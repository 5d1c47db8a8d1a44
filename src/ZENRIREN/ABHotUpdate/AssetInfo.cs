using System;
using XLua;

namespace ZENRIREN.ABHotUpdate
{
	/// <summary>
	/// One asset inside a bundle: its path as the game asks for it, and the bundle that holds it.
	/// </summary>
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	[Serializable]
	public class AssetInfo
	{
		public string assetPath;

		public string bundleRelativePath;
	}
}
