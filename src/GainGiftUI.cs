/*
 * Open takes the seed count, the sprite and the specialty list from its three parameters and hands
 * them to Refresh(seed, sprite, specialties), which stores them and redraws. RefreshSeed,
 * RefreshSprite and RefreshSpecialty also store their own values, so after a partial update the
 * parameterless Refresh redraws the same state from the fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 精灵赠礼界面
/// What a sprite gave (the parameters of Open or Refresh: the seeds, the sprite, the specialties it
/// brought): the seed count, the sprite's picture and name, and one item a specialty with its
/// icon, name and count. ok_btn closes it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GainGiftUI : PopUIBase
{
    private int m_seed;
    private SpriteItem m_sprite;
    private List<SpecialtyItem> m_specialties;

    private ObjInstantian m_objIns;
    private List<Transform> m_items = new List<Transform>();

    public override void Init()
    {
        base.Init();
        Transform grid = transform.ExChild("grid");
        m_objIns = new ObjInstantian();
        // Init has to run before any Refresh, since RefreshSpecialty uses m_objIns to make or fit
        // the item nodes copied from grid's item.
        m_objIns.Init(grid, grid.ExChild("item"));
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh(GetParam<int>(0, param), GetParam<SpriteItem>(1, param), GetParam<List<SpecialtyItem>>(2, param));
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
        RefreshSeed(m_seed);
        RefreshSprite(m_sprite);
        RefreshSpecialty(m_specialties);
    }

    public void Refresh(int seed, SpriteItem sprite, List<SpecialtyItem> specialties)
    {
        m_seed = seed;
        m_sprite = sprite;
        m_specialties = specialties;
        Refresh();
    }

    public void RefreshSeed(int seed)
    {
        m_seed = seed;
        // A count of zero or less hides seed_root; its label is still written, for example x0.
        transform.ExChild("seed_root").ExSetActive(seed > 0);
        transform.ExChild("seed_root").ExChild("count_lb").ExSetLabel("x" + seed);
    }

    public void RefreshSprite(SpriteItem sprite)
    {
        m_sprite = sprite;
        transform.ExChild("sprite_root").ExSetActive(sprite != null);
        // A null sprite only hides sprite_root; returning here keeps sprite.gid from being read.
        if (sprite == null)
        {
            return;
        }
        // This is always the level-1 picture of the sprite's gid.
        transform.ExChild("sprite_root").ExChild("sprite_icon").ExSetIcon(SpriteHelper.GetSpriteLvIcon(sprite.gid, 1));
        transform.ExChild("sprite_root").ExChild("name_lb").ExSetLocalLabel(sprite.nameLbid);
    }

    public void RefreshSpecialty(List<SpecialtyItem> specialties)
    {
        m_specialties = specialties;
        // A null list counts as zero specialties, so Instantiate gets 0.
        int count = specialties == null ? 0 : specialties.Count;
        m_objIns.Instantiate(count, ref m_items);
        for (int i = 0; i < count; i++)
        {
            SetItemValue(m_items[i], specialties[i]);
        }
    }

    public void SetItemValue(Transform item, SpecialtyItem specialty)
    {
        item.ExChild("icon").ExSetIcon(specialty.gid);
        item.ExChild("name_lb").ExSetLocalLabel(specialty.nameLbid);
        // A count of 3 shows as x3.
        item.ExChild("count_lb").ExSetLabel("x" + specialty.count);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
