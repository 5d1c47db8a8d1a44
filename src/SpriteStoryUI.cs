using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵信界面
/// The story of a kind of sprite (its gid is the first Open argument): its name, its picture at
/// the highest level reached and its story text (SpriteEgg table, StoryDesLbid). A tap on the
/// background or close_btn closes it.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SpriteStoryUI : PopUIBase
{
    private int m_gid;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] { "name_lb", "icon", "story_lb" });
    }

    public override void Open(params object[] args)
    {
        base.Open(args);
        m_gid = GetParam<int>(0, args);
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
        cfg_SpriteEgg cfg = SpriteHelper.GetCfg(m_gid);
        SpriteItem sprite = SpriteModel.GetSpriteByGid(m_gid);
        int lv = sprite == null ? 0 : sprite.maxLv;
        ((Transform)GetNode("name_lb")).ExSetLocalLabel(cfg == null ? 0 : cfg.NameLbid);
        ((Transform)GetNode("story_lb")).ExSetLocalLabel(cfg == null ? 0 : cfg.StoryDesLbid);
        ((Transform)GetNode("icon")).ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(m_gid, lv));
    }

    private IEnumerator OnClick_bg_mask(Hashtable param)
    {
        Close();
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
