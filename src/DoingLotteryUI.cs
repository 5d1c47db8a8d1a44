using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 抽奖界面
/// The lot a draw gave (LotteryScene): its kind (the LotteryType, from best to plainest) and the
/// prize with its count.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class DoingLotteryUI : PopUIBase
{
    /// <summary>Labels of the lot kinds: this plus the LotteryType value.</summary>
    public const int LOTTERY_TYPE_LB = 1500010;

    public override void Open(params object[] param)
    {
        base.Open(param);
        PlayPopAnimation(transform.ExChild("root"));
    }

    public void Refersh(int gid, int count, int type)
    {
        transform.ExChild("type_lb").ExSetLocalLabel(LOTTERY_TYPE_LB + type);
        Transform icon = transform.ExChild("icon");
        if (ItemModel.GetTypeByGid(gid) == ItemType.Sprite)
        {
            icon.ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(gid));
        }
        else
        {
            icon.ExSetIconLimit(gid);
        }
        transform.ExChild("name_lb").ExSetLocalLabel(LotteryModel.GetItemNameByGid(gid));
        transform.ExChild("count_lb").ExSetLabel("x" + count);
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
