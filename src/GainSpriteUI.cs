using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 获得精灵界面
/// Shows the sprite just hatched from an egg (Open(gid)): its picture at level 1, the level a
/// hatched sprite starts at, and its name.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GainSpriteUI : PopUIBase
{
    private int m_gid;

    public override void Init()
    {
        base.Init();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        m_gid = GetParam<int>(0, param);
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("sprite_icon").ExSetIcon(SpriteHelper.GetSpriteLvIcon(m_gid, 1));
        transform.ExChild("name_lb").ExSetLocalLabel(SpriteItem.CreateEmpty(m_gid).nameLbid);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
