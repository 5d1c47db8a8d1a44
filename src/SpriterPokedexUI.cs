/*
 * Opening subscribes to the sprite data answer, draws the pages at once from the sprite data
 * already held, then asks the server for the handbook; when the answer arrives, the same Refresh
 * redraws every item with the new levels. Finishing a drag stores the page the panel landed on and
 * rebuilds all items through Refresh as well. Close and UnInit both detach the answer handler, so
 * a late answer does not redraw a closed window.
 */
using System.Collections;
using System.Collections.Generic;
using CSProto;
using UnityEngine;
using XLua;
using ZENRIREN.Fun;

/// <summary>
/// 精灵图鉴
/// The sprite pokedex: every kind of sprite (SpriteEgg table), a page of them at a time (the
/// "sprite" drag panel), each with its picture at the highest level the server's handbook
/// (GetSpriteHandBook) says was reached, or locked when none was. A reached kind opens the sprite
/// scene at its page.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class SpriterPokedexUI : PopUIBase
{
    private DragPanel m_dragPanel;
    private DragMovePage m_movePage;
    private ObjInstantian m_objIns;
    /// <summary>
    /// Item views filled by m_objIns.Instantiate; Refresh reads them by position, pairing each with
    /// the gid at the same index.
    /// </summary>
    private List<Transform> m_items = new List<Transform>();
    /// <summary>
    /// The page to show on the next Refresh. It can lie past the last page, because Refresh clamps
    /// only the value it gives the drag panel and leaves this field as it is.
    /// </summary>
    private int m_curPage;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans(new string[] { "sprite", "page_lb" });
        m_dragPanel = GetNode("sprite").GetComponet<DragPanel>();
        Transform page = m_dragPanel.transform.ExChild("page");
        m_movePage = page.ExComponet<DragMovePage>();
        m_movePage.Init();
        m_objIns = new ObjInstantian();
        m_objIns.Init(page);
        // Each finished drag reports the page the panel landed on, which becomes m_curPage before
        // the redraw.
        m_dragPanel.onFinishPage = delegate ()
        {
            OnPageChange_sprite(m_dragPanel.curPage);
        };
    }

    public override void Open(params object[] args)
    {
        base.Open(args);
        SpriteModel.OnGetSpriteDataOver += GetSpritePokedexOver;
        // Every opening starts on the first page, whatever page was shown the last time.
        m_curPage = 0;
        // Drawing before the request shows the levels already held right away; the server's answer
        // redraws them.
        Refresh();
        SpriteModel.SendGetSPritePokedexData();
    }

    public override void Close()
    {
        SpriteModel.OnGetSpriteDataOver -= GetSpritePokedexOver;
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
        SpriteModel.OnGetSpriteDataOver -= GetSpritePokedexOver;
    }

    public override void Refresh()
    {
        base.Refresh();
        List<int> gids = SpriteModel.GetAllSpGid();
        m_objIns.Instantiate(gids.Count, ref m_items);
        // The loop indexes gids by item position, so it relies on Instantiate leaving exactly
        // gids.Count items.
        for (int i = 0; i < m_items.Count; i++)
        {
            SetItemValue(m_items[i], i, gids[i]);
        }
        m_movePage.Refresh(m_curPage, ref m_items);
        m_dragPanel.SetMinPage(0);
        m_dragPanel.SetMaxPage(m_movePage.pageCount - 1);
        // With three pages and m_curPage 5, the panel shows page index 2 and page_lb reads "3/3".
        m_dragPanel.curPage = Mathf.Clamp(m_curPage, 0, m_movePage.pageCount - 1);
        m_dragPanel.ItemSwitch();
        GetNode("page_lb").label = (m_dragPanel.curPage + 1) + "/" + m_movePage.pageCount;
    }

    private void SetItemValue(Transform trans, int index, int gid)
    {
        SpriteItem sprite = SpriteModel.GetSpriteByGid(gid);
        // A kind that is not held counts as level 0, so its item gets the level-0 picture, an
        // empty level text and the lock shown.
        int maxLv = sprite == null ? 0 : sprite.maxLv;
        cfg_SpriteEgg cfg = SpriteHelper.GetCfg(gid);

        // The index and gid become param0 and param1 of this item's click, which
        // OnClick__p__p_item reads back.
        trans.ExSetAllParam(index, gid);
        trans.ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(gid, maxLv));
        trans.ExChild("name_lb").ExSetLocalLabel(cfg == null ? 0 : cfg.NameLbid);
        trans.ExChild("lv_lb").ExSetLabel(maxLv > 0 ? "Lv." + maxLv : string.Empty);
        trans.ExChild("lock").ExSetActive(maxLv <= 0);
    }

    public void OnPageChange_sprite(int iCurIndex)
    {
        m_curPage = iCurIndex;
        Refresh();
    }

    /// <summary>The handbook answer: the highest levels are in the sprite data (SpriteModel) now.</summary>
    public void GetSpritePokedexOver(bool Visible, string SpriteName, List<Proto_SpriteHandbookItem> Sprites)
    {
        // On a failed answer, the second argument is handed to MessageBoxHelper.HandleErr and
        // nothing is redrawn.
        if (!Visible)
        {
            MessageBoxHelper.HandleErr(SpriteName);
            return;
        }
        Refresh();
    }

    #region OnClick
    private IEnumerator OnClick__p__p_item(Hashtable param)
    {
        // index is the item's position in the gid list, and it is passed on unchanged to the
        // sprite scene.
        int index = int.Parse(param["param0"] as string);
        int gid = int.Parse(param["param1"] as string);
        SpriteItem sprite = SpriteModel.GetSpriteByGid(gid);
        // A locked kind only shakes its item and opens nothing.
        if (sprite == null || sprite.maxLv <= 0)
        {
            FunAnimation.FunShake((Transform)param["transform"], 0.3f, 5f);
            yield break;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
        // The window closes before the scene loads; the index is applied only once loading ends
        // and the current scene is a SpriteScene.
        Close();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.SpriteScene, delegate ()
        {
            SpriteScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<SpriteScene>();
            if (scene != null)
            {
                scene.SetCurIndex(index);
            }
        });
    }

    private IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
    #endregion
}
