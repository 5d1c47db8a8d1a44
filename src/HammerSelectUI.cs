using System;
using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 锤子选择界面
/// The three hammers of the incubator (IncubatorHammer table, goods 200 to 202): each with its
/// name, the damage it does to an egg and how many the player has. Tapping one hands its index
/// to onSelectHammer (the incubator then goes into hammer mode with it) and closes.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class HammerSelectUI : PopUIBase
{
    public Action<int> onSelectHammer;

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Close()
    {
        onSelectHammer = null;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        for (int i = 0; i < IncubatorData.HammerTypeCount; i++)
        {
            Transform hammer = transform.ExChild("hammer_" + i);
            cfg_IncubatorHammer cfg = IncubatorData.GetHammerCfg(i);
            hammer.ExChild("name_lb").ExSetLocalLabel(cfg.NameLbid);
            hammer.ExChild("damage_lb").ExSetLabel("-" + cfg.Damage);
            hammer.ExChild("count_lb").ExSetLabel("x" + IncubatorModel.GetHammerCount(i));
        }
    }

    private void Select(int index)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
        Action<int> select = onSelectHammer;
        Close();
        if (select != null)
        {
            select(index);
        }
    }

    IEnumerator OnClick_hammer_0(Hashtable param)
    {
        Select(0);
        yield break;
    }

    IEnumerator OnClick_hammer_1(Hashtable param)
    {
        Select(1);
        yield break;
    }

    IEnumerator OnClick_hammer_2(Hashtable param)
    {
        Select(2);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
