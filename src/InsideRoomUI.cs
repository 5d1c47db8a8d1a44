using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 里屋界面
/// The inner room of the house, where the role keeps what it has collected: doors to the postcard
/// album (PhotoScene), the sound collection (SoundScene), the specialty record (RecordScene),
/// the plant pokedex (PokedexScene) and the diary album (DiaryScene).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class InsideRoomUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    private void GoTo(SceneType scene)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Close();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(scene);
    }

    IEnumerator OnClick_photo_btn(Hashtable param)
    {
        GoTo(SceneType.PhotoScene);
        yield break;
    }

    IEnumerator OnClick_sound_btn(Hashtable param)
    {
        GoTo(SceneType.SoundScene);
        yield break;
    }

    IEnumerator OnClick_record_btn(Hashtable param)
    {
        GoTo(SceneType.RecordScene);
        yield break;
    }

    IEnumerator OnClick_pokedex_btn(Hashtable param)
    {
        GoTo(SceneType.PokedexScene);
        yield break;
    }

    IEnumerator OnClick_diary_btn(Hashtable param)
    {
        GoTo(SceneType.DiaryScene);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
