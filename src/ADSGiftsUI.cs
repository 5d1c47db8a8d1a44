/*
 * A popup that lists gift contents. Open takes a list of goods items and an int, and writes each
 * item's icon and count into numbered child slots. It shows the int on slot icon0, then sets slot
 * icon4 based on how many items there are. Both click handlers play a click sound and close the
 * popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CSProto;

public class ADSGiftsUI : PopUIBase
{
    public override void Init()
    {
        base.Init();

        //using for trans only
        string[] trans = new string[]
        {

        };
        ParserNeedTrans(trans);
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The first param is the item list; entry i fills slot "icon" + (i + 1), so entry 0 goes
        // to icon1 and entry 3 goes to icon4.
        List<Proto_GoodsItem> roulletGoodItemInfoList = GetParam<List<Proto_GoodsItem>>(0, param);
        for (int i = 0; i < roulletGoodItemInfoList.Count; i++)
        {
            int gid = roulletGoodItemInfoList[i].Gid;
            var itemType = ItemModel.GetTypeByGid (gid);
            // Sprite-type items get their icon from SpriteHelper's egg icon; all other types pass
            // the gid straight to ExSetIconLimit.
            if (itemType == ItemType.Sprite) {
                transform.ExChild ("icon" + (i + 1)).ExChild ("icon").ExSetIconLimit (SpriteHelper.GetSpriteEggIcon (gid));
            } else {
                transform.ExChild ("icon" + (i + 1)).ExChild ("icon").ExSetIconLimit(gid);    
            }
            transform.ExChild("icon" + (i + 1)).ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = roulletGoodItemInfoList[i].Count.ToString();
        }

        transform.ExChild("icon0").ExChild("icon").ExSetIconLimit(2);
        // The second param must be an int; it is shown as the count on slot icon0.
        transform.ExChild("icon0").ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = GetParam<int>(1, param).ToString();

        // With three or fewer items, icon4's icon and count are hidden. With four or more, the
        // fourth entry is written to icon4 again and icon4's "sp" child is hidden.
        if (roulletGoodItemInfoList.Count < 4)
        {
            transform.ExChild("icon4").ExChild("countBG").ExSetActive(false);
            transform.ExChild("icon4").ExChild("icon").ExSetActive(false);
        }
        else
        {
            transform.ExChild("icon4").ExChild("icon").ExSetIconLimit(roulletGoodItemInfoList[3].Gid);
            transform.ExChild("icon4").ExChild("countBG").ExChild("count").GetComponent<UILabel>().text = roulletGoodItemInfoList[3].Count.ToString();
            transform.ExChild ("icon4").ExChild ("sp").ExSetActive(false);
        }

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
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        Close();
        Debug.Log("Event : OnClick_big_bg");
        yield break;
    }

    IEnumerator OnClick_gift_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");

        Debug.Log("Event : OnClick_gift_btn");
        Close();
        yield break;
    }
}
