/*
 * Maps a platform type to its bundle folder name and returns null for unlisted types; the current
 * platform is reported as Android in every case, so GetCurPlatformFolder yields "Android".
 */
using XLua;
namespace ZENRIREN.ABHotUpdate
{
	[LuaCallCSharp(GenFlag.No)]
	[Hotfix(HotfixFlag.Stateless)]
	public class Platform
	{
		public Platform()
		{
		}

		public static string GetCurPlatformFolder()
		{
			PlatformType type = GetCurPlatform();
			return GetPlatformFolder(type);
		}

		public static string GetPlatformFolder(PlatformType type)
		{
			switch (type)
			{
				case PlatformType.Android:
					return "Android";
				case PlatformType.iOS:
					return "IOS";
				case PlatformType.Windows:
					return "Windows";
				case PlatformType.OSXIntel:
					return "Mac";
				default:
					return null;
			}
		}

		public static PlatformType GetCurPlatform()
		{
			return PlatformType.Android;
		}
	}
}
