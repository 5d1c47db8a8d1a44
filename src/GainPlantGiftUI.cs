using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 植物赠礼界面
/// What the garden's plants gave (the timeline's GainPlantGift event, a lucky item the model has
/// already put in the package): its icon, name and count. ok_btn closes it.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GainPlantGiftUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
    }

    public override void Close()
    {
        base.Close();
    }

    public void Refresh(Item item)
    {
        if (item == null)
        {
            return;
        }
        transform.ExChild("icon").ExSetIconLimit(item.gid);
        transform.ExChild("name_lb").ExSetLocalLabel(item.nameLbid);
        transform.ExChild("count_lb").ExSetLabel("x" + item.count);
    }

    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        Close();
        yield break;
    }
}
