/*
 * Builds the paths, file names and version string that the hot-update code uses, rooting every
 * download location in the ABResources subfolder of Unity's persistent data folder.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class ABConfig
	{
		public ABConfig()
		{
		}

		public static string GetCurPlatformABDownRootPath()
		{
			return Path.Combine(PersistentDataPath, DOWN_TARGET_PATH);
		}

		public static string GetDownUpdateInfoPath()
		{
			string root = GetCurPlatformABDownRootPath();
			return Path.Combine(root, AB_UPDATE_INFO_NAME);
		}

		public static string GetDownUpdateInfoSvrPath()
		{
			string root = GetCurPlatformABDownRootPath();
			return Path.Combine(root, AB_UPDATE_INFO_SVR_NAME);
		}

		public static string GetSARelativePath(string abRelativePath)
		{
			return Path.Combine(SA_TARGET_PATH, abRelativePath);
		}

		/// <summary>
		/// For a channel value named Foo with number 3 and a versionName of "1.2.0", the result is
		/// "Foo_3_1_2_0".
		/// </summary>
		public static string GetVersionName()
		{
			AppConfig config = Singleton<AppConfig>.Instance;
			int channelId = (int)config.channel;
			return string.Concat(new string[]
			{
				config.channel.ToString(),
				"_",
				channelId.ToString(),
				"_",
				config.versionName.Replace('.', '_')
			});
		}

		/// <summary>
		/// Keeps every save path inside the download root: both paths are made absolute, and a
		/// relativePath such as "../x" that resolves somewhere else throws InvalidDataException
		/// instead of returning.
		/// </summary>
		public static string GetDownSavePath(ABInfo info)
		{
			string root = GetCurPlatformABDownRootPath();
			string savePath = Path.Combine(root, info.relativePath);
			string fullRoot = Path.GetFullPath(root);
			// The trailing separator stops a sibling folder such as "ABResources2" from passing
			// the prefix test against "ABResources".
			if (!fullRoot.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
			{
				fullRoot += Path.DirectorySeparatorChar;
			}
			string fullSavePath = Path.GetFullPath(savePath);
			if (!fullSavePath.StartsWith(fullRoot, StringComparison.Ordinal))
			{
				throw new InvalidDataException("Bundle path is outside the download folder: " + info.relativePath);
			}
			return savePath;
		}


		public const string NOT_MUST_AB_END = ".nmab";

		public const string MUST_AB_END = ".ab";

		public const string STREAMING_ASSETS_AB_END = ".saab";

		public const string CONFIG_END = ".cfg";

		public const string AB_UPDATE_INFO_NAME = "ResUpdateInfo.json";

		public const string AB_UPDATE_INFO_SVR_NAME = "ResUpdateInfoSvr.json";

		public const string DOWN_TARGET_PATH = "ABResources";

		public const string SA_TARGET_PATH = "SAResources";

		public const string BUILD_AB_OUTPUT_PATH = "ResourcesAssetBundle";

		public const string RES_ORIGINAL_PATH = "Assets/ResourcesAssetBundle";

		public const string BUILDE_SA_PATH = "Assets/StreamingAssets/SAResources";

		public const string AB_MANIFEST_PATH = "AssetBundleManifest";

		/// <summary>
		/// Captured once when the class is initialised, so every path helper shares this value.
		/// </summary>
		public static readonly string PersistentDataPath = Application.persistentDataPath;
	}
}
