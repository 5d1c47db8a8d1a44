/*
 * Lists the plant handbook entries held by PokedexModel and opens a chosen plant's page in
 * PokedexScene. Open subscribes to OnGetPokeDataOver, sends the request, then draws the entries
 * the model already has. The reply either redraws the list or shows its error. Close removes the
 * handler. Tapping an entry closes the window and loads PokedexScene at that entry's position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 植物图鉴
/// The plant pokedex index, opened from the garden's poke_btn: it asks the server for the plant
/// handbook (PokedexModel.SendGetPlantPokedexData) and lists the plants found so far by name;
/// a plant opens its page of PokedexScene.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class PlantPokedexUI : PopUIBase
{
    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("scroll_view").ExChild("grid").ExComponet<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform);
        m_items = new List<Transform>();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The handler is attached before the request goes out, so it is in place when the reply
        // comes. Close detaches it, so a closed window does not redraw.
        PokedexModel.OnGetPokeDataOver += OnGetPokeDataOver;
        PokedexModel.SendGetPlantPokedexData();
        Refresh();
    }

    public override void Close()
    {
        PokedexModel.OnGetPokeDataOver -= OnGetPokeDataOver;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        List<PlantUnlockLevel> plants = PokedexModel.GetPokedexItems();
        m_objIns.Instantiate(plants.Count, ref m_items);
        for (int i = 0; i < plants.Count; i++)
        {
            Transform trans = m_items[i];
            // The list position is stored on the item, and OnClick__p_item later uses it as the
            // PokedexScene page number.
            trans.ExSetAllParam(i);
            trans.ExChild("icon").ExSetIcon(PlantIconHelper.GetPokedexIcon(plants[i].gid));
            trans.ExChild("name_lb").ExSetLocalLabel(PlantItem.GetPlantCfg(plants[i].gid).NameLbId);
        }
        m_grid.Reposition();
        // The count shown is the number of entries listed.
        transform.ExChild("count_lb").ExSetLabel(plants.Count.ToString());
    }

    void OnGetPokeDataOver(bool bSucc, string errorMsg)
    {
        if (bSucc)
            Refresh();
        else
            MessageBoxHelper.HandleErr(errorMsg);
    }

    IEnumerator OnClick__p_item(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        // param0 is the position i that Refresh stored, e.g. the third entry gives page 2.
        int page = int.Parse(param["param0"] as string);
        Close();
        // SetPage runs in the load callback, once PokedexScene has become the current scene.
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.PokedexScene, () =>
        {
            GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<PokedexScene>().SetPage(page);
        });
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }
}
