using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 获得礼物界面
/// The gift a visitor left (the timeline's GainGift event), one item a line in gift_grid: the
/// seeds, the sprite egg, the specialties, the money and the tickets, each with its icon and
/// count; what the gift lacks is left out. The model has put them in the player's hands already;
/// the window only shows them. ok_btn closes it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class NGainGiftUI : PopUIBase
{
    private UIGrid m_grid;
    private ObjInstantian m_objIns;
    private List<Transform> m_items;

    public override void Init()
    {
        base.Init();
        m_grid = transform.ExChild("gift_grid").ExAddMisCom<UIGrid>();
        m_objIns = new ObjInstantian();
        m_objIns.Init(m_grid.transform, m_grid.transform.ExChild("item"));
        m_items = new List<Transform>();
    }

    public void RefreshGift(int seed, SpriteItem sprite, List<SpecialtyItem> spList, int money, int ticket)
    {
        var gifts = new List<KeyValuePair<int, int>>();
        if (seed > 0)
        {
            gifts.Add(new KeyValuePair<int, int>((int)SmallItemType.Seed, seed));
        }
        if (sprite != null)
        {
            gifts.Add(new KeyValuePair<int, int>(sprite.gid, sprite.count));
        }
        if (spList != null)
        {
            for (int i = 0; i < spList.Count; i++)
            {
                gifts.Add(new KeyValuePair<int, int>(spList[i].gid, spList[i].count));
            }
        }
        if (money > 0)
        {
            gifts.Add(new KeyValuePair<int, int>((int)SmallItemType.Money, money));
        }
        if (ticket > 0)
        {
            gifts.Add(new KeyValuePair<int, int>((int)SmallItemType.Ticket, ticket));
        }

        m_objIns.Instantiate(gifts.Count, ref m_items);
        for (int i = 0; i < gifts.Count; i++)
        {
            m_items[i].ExChild("icon").ExSetIconLimit(gifts[i].Key);
            m_items[i].ExChild("count_lb").ExSetLabel("x" + gifts[i].Value);
        }
        m_grid.Reposition();
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
