/*
 * Serializable record describing one asset bundle in the update list. Equality and hashing use
 * only md5, so two entries with the same md5 but different names or paths compare equal, and two
 * entries with a null md5 also match.
 */
using ZENRIREN;
using System;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	[Serializable]
	public class ABInfo
	{
		public ABInfo()
		{
		}

		public override bool Equals(object obj)
		{
			ABInfo other = obj as ABInfo;
			if (other == null)
			{
				return false;
			}
			return this.md5 == other.md5;
		}

		public override int GetHashCode()
		{
			return this.md5 != null ? this.md5.GetHashCode() : 0;
		}

		public string bundleName;

		public string md5;

		public long size;

		public AssetsType assetType;

		public string relativePath;

		public string lastWritTime;

		public string[] dependentBundles;

		public AssetInfo[] assetsInfo;

		public bool bDown;
	}
}
