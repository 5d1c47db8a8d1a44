using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Background music (one looping source) and sound effects, loaded from Audio/&lt;name&gt; through
/// ResourcesMgr, at the volumes kept in the app settings. Clips are cached by name.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MusicManager : GlobalMonoSingleton<MusicManager>
{
    public const string SOUND_PATH = "Audio/{0}.mp3";
    public const string COMMON_DIR = "Common/";

    private AudioSource m_bgSource;
    private AudioSource m_seSource;
    private readonly Dictionary<string, AudioClip> m_clips = new Dictionary<string, AudioClip>();
    private readonly Dictionary<string, AudioSource> m_restartSources = new Dictionary<string, AudioSource>();

    protected override void Init()
    {
        base.Init();
        m_bgSource = gameObject.AddComponent<AudioSource>();
        m_bgSource.loop = true;
        m_bgSource.playOnAwake = false;
        m_seSource = gameObject.AddComponent<AudioSource>();
        m_seSource.playOnAwake = false;
    }

    public float BGMVolume
    {
        get { return AppSettingModel.BGMVolume; }
        set
        {
            AppSettingModel.BGMVolume = value;
            m_bgSource.volume = value;
        }
    }

    public float SEVolume
    {
        get { return AppSettingModel.SEVolume; }
        set
        {
            AppSettingModel.SEVolume = value;
            m_seSource.volume = value;
            foreach (AudioSource source in m_restartSources.Values)
                source.volume = value;
        }
    }

    private AudioClip GetClip(string name)
    {
        AudioClip clip;
        // A sound found missing stays missing; a clip unloaded with its scene is loaded again.
        if (m_clips.TryGetValue(name, out clip) && (ReferenceEquals(clip, null) || clip != null))
            return clip;
        clip = ResourcesMgr.LoadAsset<AudioClip>(string.Format(SOUND_PATH, name));
        if (clip == null)
        {
            Debug.LogWarningFormat("[MusicManager] no sound {0}", name);
            clip = null;
        }
        m_clips[name] = clip;
        return clip;
    }

    /// <summary>Loops the music of that name; the music already playing goes on.</summary>
    public void PlayBG(string name)
    {
        AudioClip clip = GetClip(name);
        if (clip == null || (m_bgSource.clip == clip && m_bgSource.isPlaying))
            return;
        m_bgSource.clip = clip;
        m_bgSource.volume = BGMVolume;
        m_bgSource.Play();
    }

    public void StopBG()
    {
        m_bgSource.Stop();
    }

    /// <summary>
    /// Plays a sound effect: overlapping others (bOneShot) or replacing the one on the shared
    /// source; with bNewSource on a source of its own, removed when the sound ends, for the caller
    /// to watch or stop. Returns the source, null when there is no such sound.
    /// </summary>
    public AudioSource PlaySE(string name, bool bOneShot = true, bool bNewSource = false)
    {
        AudioClip clip = GetClip(name);
        if (clip == null)
            return null;
        if (bNewSource)
        {
            AudioSource source = gameObject.AddComponent<AudioSource>();
            source.playOnAwake = false;
            source.clip = clip;
            source.volume = SEVolume;
            source.Play();
            Destroy(source, clip.length + 0.1f);
            return source;
        }
        m_seSource.volume = SEVolume;
        if (bOneShot)
        {
            m_seSource.PlayOneShot(clip);
        }
        else
        {
            m_seSource.clip = clip;
            m_seSource.Play();
        }
        return m_seSource;
    }

    public AudioSource PlaySECommon(string name, bool bOneShot = true, bool bNewSource = false)
    {
        return PlaySE(COMMON_DIR + name, bOneShot, bNewSource);
    }

    /// <summary>Plays the sound from its start, stopping it first if it still plays.</summary>
    public AudioSource PlaySERestart(string name)
    {
        AudioClip clip = GetClip(name);
        if (clip == null)
            return null;
        AudioSource source;
        if (!m_restartSources.TryGetValue(name, out source) || source == null)
        {
            source = gameObject.AddComponent<AudioSource>();
            source.playOnAwake = false;
            source.clip = clip;
            m_restartSources[name] = source;
        }
        source.Stop();
        source.volume = SEVolume;
        source.time = 0f;
        source.Play();
        return source;
    }
}
