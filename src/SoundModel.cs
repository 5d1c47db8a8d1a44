/*
 * Keeps the player's local sound collection in step with the server. The static constructor
 * registers three reply handlers. Each Send method builds a request packet, and the matching Ret
 * handler updates the shared soundData list in PlayerData, then raises an event with the success
 * flag and the server's error message. The query methods scan that same list linearly by gid or by
 * type. Name and type lookups are delegated to SoundItem's static helpers.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class SoundModel
{
    /// <summary>
    /// Raised after every sound-info reply, whether it succeeded or failed, so listeners must check
    /// the bool before reading soundData.
    /// </summary>
    public static event Action<bool, string> GetSoundOver;
    public static event Action<bool, string> RemoveSoundOver;
    /// <summary>
    /// The third argument carries the favourite flag reported back by the server.
    /// </summary>
    public static event Action<bool, string, bool> MarkSoundbLikeOver;

    /// <summary>
    /// Runs once, before the first access to any static member, so the listeners are in place
    /// before the first Send call goes out.
    /// </summary>
    static SoundModel()
    {
        NetManager.Instance.AddListener<S2C_Msg_GetSoundInfo_Ret>(GetSoundRet);
        NetManager.Instance.AddListener<S2C_Msg_RemoveSound_Ret>(GetRemoveSoundRet);
        NetManager.Instance.AddListener<S2C_Msg_MarkSoundFavoriteOrNot_Ret>(GetMarkSoundBLikeRet);
    }

    /// <summary>
    /// 发送获得声音数据
    /// </summary>
    public static void SendGetSoundData()
    {
        C2S_Msg_GetSoundInfo_Req req = new C2S_Msg_GetSoundInfo_Req();
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 发送移除声音
    /// </summary>
    public static void SendRemoveSound(int soundID)
    {
        C2S_Msg_RemoveSound_Req req = new C2S_Msg_RemoveSound_Req()
        {
            SoundID = soundID,
        };
        NetManager.Instance.SendPkg(req);
    }

    /// <summary>
    /// 发送声音标记喜爱
    /// </summary>
    public static void SendMarkSoundBLike(int gid, bool bLike)
    {
        C2S_Msg_MarkSoundFavoriteOrNot_Req req = new C2S_Msg_MarkSoundFavoriteOrNot_Req()
        {
            SoundsID = gid,
            bLike = bLike,
        };
        NetManager.Instance.SendPkg(req);
        Debug.Log("标记声音" + gid + "喜欢为：" + bLike);
    }

    /// <summary>
    /// 根据 ID 获取声音
    /// </summary>
    public static SoundItem GetSoundByGid(int gid)
    {
        // Invalid gids return null without scanning the list.
        if (ItemModel.IsValidGid(gid) == false)
            return null;

        // Linear scan that returns the first match, so duplicate gids resolve to the earliest
        // entry.
        for (int i = 0; i < Singleton<PlayerData>.Instance.soundData.count; i++)
        {
            SoundItem item = Singleton<PlayerData>.Instance.soundData[i];
            if (item.gid == gid)
                return item;
        }
        return null;
    }

    /// <summary>
    /// 通过类型来得到此类声音
    /// </summary>
    /// <param name="t">T.</param>
    public static List<SoundItem> GetSoundItemList(SoundType t)
    {
        List<SoundItem> list = new List<SoundItem>();
        // The count is read once; the loop does not modify the list.
        for (int i = 0, max = Singleton<PlayerData>.Instance.soundData.count; i < max; i++)
        {
            SoundItem it = Singleton<PlayerData>.Instance.soundData[i];
            if (it.soundType == t)
                list.Add(it);
        }

        return list;
    }
    /// <summary>
    /// 通过类型来得到此类声音
    /// </summary>
    /// <param name="t">T.</param>
    public static List<SoundItem> GetLikeSoundItemList(SoundType t)
    {
        List<SoundItem> list = new List<SoundItem>();
        for (int i = 0, max = Singleton<PlayerData>.Instance.soundData.count; i < max; i++)
        {
            SoundItem it = Singleton<PlayerData>.Instance.soundData[i];
            // Same scan as GetSoundItemList, but keeps only items flagged as favourites.
            if (it.soundType == t && it.bLike)
            {
                list.Add(it);
            }
        }

        return list;
    }

    /// <summary>
    /// 获取声音名
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static string GetSoundNameByGid(int gid)
    {
        if (ItemModel.IsValidGid(gid) == false)
            return string.Empty;

        // GetVoiceName itself does no validity check; this wrapper turns invalid gids into an
        // empty string.
        return GetVoiceName(gid);
    }

    /// <summary>
    /// 播放声音
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static AudioSource PlaySoundMusic(int gid)
    {
        string musicName = GetSoundNameByGid(gid);
        // An unknown or invalid gid yields no clip, and null is returned instead of calling
        // MusicManager.
        if (string.IsNullOrEmpty(musicName) == true)
            return null;

        // Clips are loaded from the Sounds folder by name. For example, a name "Bird" becomes
        // "Sounds/Bird".
        return MusicManager.Instance.PlaySE("Sounds/" + musicName, false, true);
    }

    /// <summary>
    /// 删除声音
    /// </summary>
    public static void DeleteSound(int gid)
    {
        Singleton<PlayerData>.Instance.soundData.RemoveByGid(gid);
    }

    /// <summary>
    /// 是否是稀有的声音,1为动物音，2为特殊音,3为工具道具音
    /// </summary>
    public static int IsRare(int gid)
    {
        return SoundItem.IsRare(gid);
    }

    /// <summary>
    /// 得到声音的类型
    /// </summary>
    public static SoundType GetTypeByGid(int gid)
    {
        // Any value other than 1, 2 or 3 falls through to Nature. For example, IsRare returning 2
        // gives Special, and returning 0 gives Nature.
        if (IsRare(gid) == 1)
            return SoundType.Animal;
        if (IsRare(gid) == 2)
            return SoundType.Special;
        if (IsRare(gid) == 3)
            return SoundType.Tool;

        return SoundType.Nature;
    }

    public static string GetVoiceName(SoundItem sound)
    {
        return GetVoiceName(sound.gid);
    }

    public static string GetVoiceName(int gid)
    {
        return SoundItem.GetMusicName(gid);
    }

    public static void GetSoundRet(int cmd, S2C_Msg_GetSoundInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("获得声音数据成功！");
            // The list is cleared only on success, so a failed reply leaves the previous data
            // untouched; a successful one replaces it entirely rather than merging.
            Singleton<PlayerData>.Instance.soundData.Clear();
            List<Proto_SoundItem> list = ret.Sounds;
            // A successful reply with no Sounds leaves the local list empty.
            if (list != null)
            {
                for (int i = 0, max = list.Count; i < max; i++)
                {
                    SoundItem item = S2CDataStructSW.Conv2SoundItem(list[i]);
                    Singleton<PlayerData>.Instance.soundData.Add(item);
                }
            }
        }
        else
        {
            Debug.Log("获得声音数据失败！" + ret.ErrorMsg);
        }

        // The event fires after the list is rebuilt, so subscribers read the new data.
        if (GetSoundOver != null)
            GetSoundOver(ret.bSucc, ret.ErrorMsg);

    }

    public static void GetRemoveSoundRet(int cmd, S2C_Msg_RemoveSound_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("移除声音数据成功！");
            // Removal uses the gid echoed in the reply, not the ID that was sent.
            DeleteSound(ret.Sound.gid);
        }
        else
        {
            Debug.Log("移除声音数据失败！" + ret.ErrorMsg);
        }

        if (RemoveSoundOver != null)
            RemoveSoundOver(ret.bSucc, ret.ErrorMsg);
    }

    public static void GetMarkSoundBLikeRet(int cmd, S2C_Msg_MarkSoundFavoriteOrNot_Ret ret)
    {
        if (ret.bSucc)
        {
            Debug.Log("标记声音喜欢成功！" + ret.sound.bLike);
            // 修改本地声音数据
            int gid = ret.sound.gid;
            SoundItem soundData = GetSoundByGid(gid);
            // A gid missing from the local list changes nothing locally, but the event below still
            // fires.
            if(soundData != null)
            {
                soundData.bLike = ret.sound.bLike;
            }

        }
        else
        {
            Debug.Log("标记声音喜欢失败！" + ret.ErrorMsg);
        }
        if (MarkSoundbLikeOver != null)
            MarkSoundbLikeOver(ret.bSucc, ret.ErrorMsg, ret.sound.bLike);
    }

}
