using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵场景
/// The sprites one page each (one page a kind of the SpriteEgg table), turned by dragging the
/// sprite_drag_panel or with pre_btn/next_btn; SetCurIndex opens it at a kind (the sprite pokedex
/// does). A page shows the kind's name, its picture at the highest level reached and how many eggs
/// and sprites of each level the player holds; story_btn opens its story (SpriteStoryUI),
/// incubator_btn goes to the incubator and close_btn back to the scene before.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SpriteScene : SceneBase
{
    private DragPanel m_dragPanel;
    private Transform m_page;
    private List<int> m_gids = new List<int>();
    private int m_curIndex;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] { "sprite_drag_panel", "page_lb" });
        m_dragPanel = GetNode("sprite_drag_panel").GetComponet<DragPanel>();
        m_page = m_dragPanel.transform.ExChild("page");
        m_dragPanel.onFinishPage = delegate ()
        {
            OnPageChange_sprite_drag_panel(m_dragPanel.curPage);
        };
    }

    public override void Open()
    {
        base.Open();
        m_gids = SpriteModel.GetAllSpGid();
        m_dragPanel.SetMinPage(0);
        m_dragPanel.SetMaxPage(m_gids.Count - 1);
        m_dragPanel.setCurPage(m_curIndex);
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        m_dragPanel.onFinishPage = null;
    }

    public override void Refresh()
    {
        base.Refresh();
        if (m_curIndex < 0 || m_curIndex >= m_gids.Count)
        {
            return;
        }
        int gid = m_gids[m_curIndex];
        SpriteItem sprite = SpriteModel.GetSpriteByGid(gid);
        cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);
        int topLv = TopLv(sprite);

        m_page.ExChild("name_lb").ExSetLocalLabel(cfg == null ? 0 : cfg.NameLbid);
        m_page.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, topLv));
        m_page.ExChild("egg_lb").ExSetLabel(sprite == null ? "0" : sprite.lvCount[0].ToString());
        for (int lv = 1; lv <= SpriteControl.MaxLv; lv++)
        {
            m_page.ExChild("lv_" + lv).ExSetLabel(sprite == null ? "0" : sprite.lvCount[lv].ToString());
        }
        GetNode("page_lb").label = (m_curIndex + 1) + "/" + m_gids.Count;
    }

    /// <summary>The highest level held or reached in the pokedex (0: an egg at most).</summary>
    private static int TopLv(SpriteItem sprite)
    {
        if (sprite == null)
        {
            return 0;
        }
        int top = sprite.maxLv;
        for (int lv = 1; lv < sprite.lvCount.Length; lv++)
        {
            if (sprite.lvCount[lv] > 0 && lv > top)
            {
                top = lv;
            }
        }
        return top;
    }

    public void OnPageChange_sprite_drag_panel(int iCurIndex)
    {
        m_curIndex = iCurIndex;
        Refresh();
    }

    public void SetCurIndex(int iCurIndex)
    {
        m_curIndex = iCurIndex;
        if (m_gids.Count > 0)
        {
            m_dragPanel.setCurPage(iCurIndex);
        }
    }

    #region OnClick
    private IEnumerator OnClick_pre_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        int step = -1;
        m_dragPanel.AddIndex(ref step);
        m_dragPanel.RefreshPage();
        yield break;
    }

    private IEnumerator OnClick_next_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        int step = 1;
        m_dragPanel.AddIndex(ref step);
        m_dragPanel.RefreshPage();
        yield break;
    }

    private IEnumerator OnClick_story_btn(Hashtable param)
    {
        if (m_curIndex >= 0 && m_curIndex < m_gids.Count)
        {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SpriteStoryUI, m_gids[m_curIndex]);
        }
        yield break;
    }

    private IEnumerator OnClick_incubator_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene);
        yield break;
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene();
        yield break;
    }
    #endregion
}
