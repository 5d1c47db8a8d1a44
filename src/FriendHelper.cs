/*
 * Maps a FriendType, with a mood or plot level where needed, to resource paths and to rows from
 * GameConfig, and picks a random friend type.
 */
using UnityEngine;
using XLua;


[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class FriendHelper
{
    public static string GetFriendHeadIcon(FriendType type)
    {
        // The path ends with the enum member's name, so FriendType.Max gives
        // Friend/Head/Friend_icon_Max.
        return "Friend/Head/Friend_icon_" + type.ToString();
    }
	public static string GetFriendBodyIcon(FriendType type)
	{
		return "Friend/Body/Friend_icon_" + type.ToString();
	}

	/// <returns>The lockedPlot lb.</returns>
    public static int GetlockedPlotLb(int level)
    {
        return 183;
    }
    public static int GetUnlockPlotLb(FriendType type, int level)
    {
        return GameConfig.FriendPlotChat((int)type, level).TitleLbid;
    }

    public static cfg_Friend GetFriendCfg(FriendType type)
    {
        // Type 0 and FriendType.Max get no config. Every other value is looked up in the Friend
        // table with 1 as its first key.
        if (type == 0 || type == FriendType.Max)
            return null;
        return GameConfig.Friend(1, (int)type);
    }
    public static cfg_FriendModeState GetFriendMoodCfg(FriendType type, FriendMood mood)
    {
        if (type == 0 || type == FriendType.Max)
            return null;
        return GameConfig.FriendModeState((int)type, (int)mood);
    }

    public static FriendType RandomFriend()
    {
        return (FriendType)(RandomUtil.RandomInt(2, 7));
    }
}
