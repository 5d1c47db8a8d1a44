/// <summary>
/// Holds screen-scaling values that the static constructor computes once from the screen size
/// against a 750x1334 design size. It also exposes settings properties that read and write the
/// PlayerData singleton's appSettingData directly. It also has text version comparison and
/// public-note accessors.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class AppSettingModel
{
	public static readonly UnityEngine.Vector2 DesignSize = new UnityEngine.Vector2(750f, 1334f);

	public static float NGUI2ScreenRatio = 1f;

	public static float ResolutionRatio = 1f;

	public static float ScreenRatio = 1f;

	public static UnityEngine.Vector2 NGUIRealSize;

	public static float BGMVolume
	{
		get
		{
			return Singleton<global::PlayerData>.Instance.appSettingData.bgVolume;
		}
		set
		{
			Singleton<global::PlayerData>.Instance.appSettingData.bgVolume = value;
		}
	}

	public static float SEVolume
	{
		get
		{
			return Singleton<global::PlayerData>.Instance.appSettingData.seVolume;
		}
		set
		{
			Singleton<global::PlayerData>.Instance.appSettingData.seVolume = value;
		}
	}

	public static LanguageType language
	{
		get
		{
			return Singleton<global::PlayerData>.Instance.appSettingData.language;
		}
		set
		{
			Singleton<global::PlayerData>.Instance.appSettingData.language = value;
		}
	}

	static AppSettingModel()
	{
		// The screen size is read once, on first access to the class. These values are not
		// recomputed afterwards.
		AppSettingModel.ScreenRatio = 1f * UnityEngine.Screen.width / UnityEngine.Screen.height;
		AppSettingModel.ResolutionRatio = AppSettingModel.DesignSize.x / AppSettingModel.DesignSize.y;
		float nGUI2ScreenRatio = 1f;
		// A screen wider than the design aspect scales by height; otherwise it scales by width.
		// Either way, the whole design area fits on screen. For example, 1080x1920 gives 0.5625 >
		// 0.5622, so the ratio is 1920/1334 ≈ 1.439.
		if (AppSettingModel.ScreenRatio > AppSettingModel.ResolutionRatio)
		{
			nGUI2ScreenRatio = 1f * UnityEngine.Screen.height / AppSettingModel.DesignSize.y;
		}
		else
		{
			nGUI2ScreenRatio = 1f * UnityEngine.Screen.width / AppSettingModel.DesignSize.x;
		}
		AppSettingModel.NGUI2ScreenRatio = nGUI2ScreenRatio;
		// Screen size in UI units. For the 1080x1920 example this is about 750.4x1334, so each
		// axis is at least the design size.
		AppSettingModel.NGUIRealSize = new UnityEngine.Vector2(UnityEngine.Screen.width / AppSettingModel.NGUI2ScreenRatio, UnityEngine.Screen.height / AppSettingModel.NGUI2ScreenRatio);
	}

	public static void Save()
	{
		Singleton<global::PlayerData>.Instance.appSettingData.Save();
	}

	public static int CompareVerision(string v1, string v2)
	{
		// Compares as text, not by numeric parts. For example, "1.10" orders before "1.9" because
		// '1' < '9'.
		return v1.CompareTo(v2);
	}

	public static bool LessThan(string v1, string v2)
	{
		return v1.CompareTo(v2) == -1;
	}

	public static void SetPublicNote(string note)
	{
		Singleton<global::PlayerData>.Instance.appSettingData.publicNote = note;
	}

	public static string GetPublicNote()
	{
		return Singleton<global::PlayerData>.Instance.appSettingData.publicNote;
	}
}
