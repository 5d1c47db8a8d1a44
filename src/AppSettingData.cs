using System;
using XLua;

/// <summary>
/// The player's app settings (PlayerData.appSettingData): music and sound volume, language, and
/// the public notice last fetched from the gate. Save writes them with DataSaveHelper
/// (persistentDataPath/CacheData/AppSettingData.data); a new instance starts from that file when
/// it exists, else from full volume and AppConfig's default language.
/// </summary>
[Serializable]
[Hotfix]
[LuaCallCSharp]
public class AppSettingData : DataBlockBase
{
    public float bgVolume = 1f;
    public float seVolume = 1f;
    public LanguageType language;
    public string publicNote = string.Empty;

    /// <summary>
    /// Reading the file builds an instance of this class, whose constructor must not read again.
    /// </summary>
    static bool s_reading;

    public AppSettingData()
    {
        language = Singleton<AppConfig>.Instance.defualtLanguage;
        if (s_reading)
            return;

        s_reading = true;
        try
        {
            var saved = DataSaveHelper.ReadData(typeof(AppSettingData)) as AppSettingData;
            if (saved != null)
            {
                bgVolume = saved.bgVolume;
                seVolume = saved.seVolume;
                language = saved.language;
                publicNote = saved.publicNote;
            }
        }
        catch (Exception e)
        {
            // Unreadable settings leave the defaults; the next Save writes a good file.
            UnityEngine.Debug.LogWarning("AppSettingData read failed: " + e.Message);
        }
        finally
        {
            s_reading = false;
        }
    }

    public void Save()
    {
        DataSaveHelper.SaveData(this);
    }
}
