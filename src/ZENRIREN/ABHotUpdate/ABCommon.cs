/*
 * Reads the locally stored bundle update list and the bundle manifest from disk, returning null
 * instead of throwing when a file is missing, empty or unreadable.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class ABCommon
	{
		public ABCommon()
		{
		}

		public static ABUpdateInfo GetABUpdateInfo(string path)
		{
			try
			{
				if (!File.Exists(path))
				{
					return null;
				}
				string json = File.ReadAllText(path);
				if (string.IsNullOrEmpty(json))
				{
					return null;
				}
				return JsonUtility.FromJson<ABUpdateInfo>(json);
			}
			catch (Exception ex)
			{
				Debug.LogError(ex.Message + ex.StackTrace);
			}
			return null;
		}

		public static AssetBundleManifest GetABManifest(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			AssetBundle bundle = AssetBundle.LoadFromFile(path);
			AssetBundleManifest manifest = bundle.LoadAsset<AssetBundleManifest>(ABConfig.AB_MANIFEST_PATH);
			// Unload(false) frees the bundle but keeps the manifest object already loaded from it,
			// so the returned manifest stays usable.
			bundle.Unload(false);
			return manifest;
		}
	}
}
