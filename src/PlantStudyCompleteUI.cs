/*
 * Shows a reward popup in which a closed gift box waits until the open button is pressed, then
 * each reward item flies out of the box into a grid centred on the screen. RefreshGift must run
 * before the open button is pressed, because it stores the items and picks the box variant whose
 * tab group the open handler switches. ShowGift lays the items out row by row, and CreateGift
 * clones a hidden template for each item. GiftAnimation then runs each clone's grow, move and
 * sparkle sequence. Open destroys clones left from an earlier showing.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class PlantStudyCompleteUI : PopUIBase
{
    /// <summary>
    /// Vertical gap, in the same units as AppSettingModel.NGUIRealSize, between centerY and the
    /// first row of gifts.
    /// </summary>
    int topBlank = 180;
    /// <summary>
    /// Grid cell size: x is the pitch between columns and also decides how many gifts fit in a row;
    /// y is the pitch between rows.
    /// </summary>
    Vector2 giftsize = new Vector2(220f, 200f);
    private Transform gift;
    private Vector3 giftStartPosition;
    private Transform titleTran;
    private Transform openBtn;
    private Transform revBtn;
    private Transform bg;
    private GameObject giftTemp;
    private Transform giftTran;
    private Transform ribbonEff;
    private Coroutine giftTween;
    private float animationTime = 0.3f;
    /// <summary>
    /// Per-step y offset, multiplied by 1, 3, 5… for columns 1, 2, 3 steps out from the row centre,
    /// so outer columns sit lower by that much.
    /// </summary>
    private float culumnProg;
    private int lineCount;
    TabGroup giftTab;
    TabGroup giftOpenTab;
    /// <summary>
    /// Copy of the rewards last passed to RefreshGift; ShowGift reads it by row-major index.
    /// </summary>
    List<Item> itemList = new List<Item>();

    public override void Init()
    {
        base.Init();
        string[] trans = {"gift_sp", "title", "gift_detail", "gift_tran", "RibbonEff", "gift_box",
            "open_btn", "rev_btn", "bg_1"
        };
        ParserNeedTrans(trans);

        gift = (Transform)GetNode("gift_box");
        giftStartPosition = gift.localPosition;

        giftTab = gift.ExComponet<TabGroup>();

        titleTran = (Transform)GetNode("title");
        giftTran = (Transform)GetNode("gift_tran");
        // Template for one gift entry; Open hides it and CreateGift clones it.
        giftTemp = transform.ExChild("gift_detail", true).gameObject;
        ribbonEff = (Transform)GetNode("RibbonEff");
        openBtn = (Transform)GetNode("open_btn");
        revBtn = (Transform)GetNode("rev_btn");
        bg = (Transform)GetNode("bg_1");
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        ShowTitle();
        transform.ExChild("gift_detail", true).ExSetActive(false);
        openBtn.ExSetActive(true);
        revBtn.ExSetActive(false);
        bg.ExSetActive(true);
        // Removes gift clones from a previous showing. Walking from the last child keeps the
        // remaining indices valid, and detaching before Destroy takes each clone out of giftTran
        // at once, since Destroy only takes effect at the end of the frame.
        for (int i = giftTran.childCount - 1; i >= 0; i--)
        {
            Transform g = giftTran.GetChild(i);
            g.parent = null;
            GameObject.Destroy(g.gameObject);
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

    public void RefreshGift(List<Item> items)
    {
        itemList.Clear();
        itemList.AddRange(items);

        // Picks the box variant by item count: none or one uses child 0, two or three use child 1,
        // and more than three use child 2. Each variant's inner tab group starts at tab 0, and
        // OnClick_open_btn later switches it to tab 1.
        if (itemList.Count <= 1)
        {
            giftTab.SetTab(0);
            giftOpenTab = giftTab.transform.GetChild(0).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
        else if (itemList.Count <= 3)
        {
            giftTab.SetTab(1);
            giftOpenTab = giftTab.transform.GetChild(1).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
        else if (itemList.Count > 3)
        {
            giftTab.SetTab(2);
            giftOpenTab = giftTab.transform.GetChild(2).ExComponet<TabGroup>();
            giftOpenTab.SetTab(0);
        }
    }

    /// <summary>
    /// Swaps to the opened box and the return button, hides the title and background, then starts
    /// the gift layout.
    /// </summary>
    IEnumerator OnClick_open_btn()
    {
        MusicManager.Instance.PlaySECommon("openTreasureBox_study", true, false);
        HideTitle();
        giftOpenTab.SetTab(1);
        openBtn.ExSetActive(false);
        revBtn.ExSetActive(true);
        bg.ExSetActive(false);
        ShowGift();
        yield break;
    }

    IEnumerator OnClick_rev_btn()
    {
        Close();
        yield break;
    }

    /// <summary>
    /// Waits the same animationTime that each gift waits in GiftAnimation, so the ribbon effect
    /// starts as the gifts begin to fly out.
    /// </summary>
    IEnumerator ShowRibbon()
    {
        yield return new WaitForSeconds(animationTime);
        ribbonEff.ExComponet<RibbonEff>().Play();
    }

    public void ShowGift()
    {
        StartCoroutine(ShowRibbon());
        Vector2 rs = AppSettingModel.NGUIRealSize;
        Debug.Log("screen size : " + rs.x + ";" + rs.y);
        float centerY = rs.y / 2f;
        // Whole cells that fit across the width; a 1280-wide screen gives 1280 / 220 = 5.8,
        // truncated to 5.
        lineCount = (int)(rs.x / giftsize.x);
        // Row count, rounded up: with 12 items and lineCount 5, 12 % 5 = 2, so 12 / 5 + 1 = 3
        // rows.
        int lineNum = (itemList.Count % lineCount == 0) ? itemList.Count / lineCount : itemList.Count / lineCount + 1;
        // Only the first lineNum - 1 rows are filled here; the last, possibly partial row is laid
        // out afterwards. Even column counts straddle the centre at half-cell offsets, so 4
        // columns land at x = -330, -110, 110, 330.
        if (lineCount % 2 == 0)
        {
            for (int i = 0; i < lineNum - 1; i++)
            {
                for (int j = 0; j < lineCount; j++)
                {
                    float xPos = 0f, yPos = 0f;
                    if (j < lineCount / 2)
                    {
                        // k = lineCount / 2 - j counts steps out from the centre on the left; k
                        // and its mirrored right-hand value are both 1 for the two middle columns,
                        // which keeps the y offsets symmetric.
                        xPos = -(lineCount / 2 - j - 0.5f) * giftsize.x;
                        yPos = centerY - topBlank
                               - ((lineCount / 2 - j) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    else
                    {
                        xPos = ((j - lineCount / 2) + 0.5f) * giftsize.x;
                        yPos = centerY - topBlank
                               - (((j - lineCount / 2 + 1)) * 2 - 1) * culumnProg - i * giftsize.y;
                    }
                    CreateGift(xPos, yPos, itemList[i * lineCount + j], animationTime);
                }
            }
        }
        else
        {
            // Odd column counts put one gift at x = 0: with 5 columns, lineCount / 2 is 2, so j =
            // 0..4 gives x = -440, -220, 0, 220, 440, and the middle gift gets no culumnProg
            // offset.
            for (int i = 0; i < lineNum - 1; i++)
            {
                for (int j = 0; j < lineCount; j++)
                {
                    float xPos = 0f, yPos = 0f;
                    if (j < lineCount / 2)
                    {
                        xPos = -(lineCount / 2 - j) * giftsize.x;
                        yPos = centerY - topBlank - ((lineCount / 2 - j) * 2 - 1) * culumnProg
                               - i * giftsize.y;
                    }
                    else if (j > lineCount / 2)
                    {
                        xPos = (j - lineCount / 2) * giftsize.x;
                        yPos = centerY - topBlank - (((j - lineCount / 2)) * 2 - 1) * culumnProg
                               - i * giftsize.y;
                    }
                    else
                    {
                        xPos = 0f;
                        yPos = centerY - topBlank - i * giftsize.y;
                    }
                    CreateGift(xPos, yPos, itemList[i * lineCount + j], animationTime);
                }
            }
        }

        // Count for the last row, from 1 to lineCount. With no items lineNum is 0 and there is no
        // last row to lay out.
        if (lineNum == 0)
        {
            return;
        }
        // With 12 items, 5 per row and 3 rows, 12 - 5 * 2 = 2 items go in the last row.
        int lineCountLeft = itemList.Count - lineCount * (lineNum - 1);
        // The same even/odd centring as above, sized to the leftover count, so a short last row is
        // centred on its own. With 2 items left, lineCountLeft / 2 is 1, and the gifts land at x =
        // -110 and 110.
        if (lineCountLeft % 2 == 0)
        {
            for (int j = 0; j < lineCountLeft; j++)
            {
                float xPos = 0f, yPos = 0f;
                if (j < lineCountLeft / 2)
                {
                    xPos = -(lineCountLeft / 2 - j - 0.5f) * giftsize.x;
                    yPos = centerY - topBlank
                           - ((lineCountLeft / 2 - j) * 2 - 1) * culumnProg - (lineNum - 1) * giftsize.y;
                }
                else
                {
                    xPos = ((j - lineCountLeft / 2) + 0.5f) * giftsize.x;
                    yPos = centerY - topBlank
                           - (((j - lineCountLeft / 2 + 1)) * 2 - 1) * culumnProg -
                           (lineNum - 1) * giftsize.y;
                }
                CreateGift(xPos, yPos, itemList[(lineNum - 1) * lineCount + j], animationTime);
            }
        }
        else
        {
            for (int j = 0; j < lineCountLeft; j++)
            {
                float xPos = 0f, yPos = 0f;
                if (j < lineCountLeft / 2)
                {
                    xPos = -(lineCountLeft / 2 - j) * giftsize.x;
                    yPos = centerY - topBlank
                           - ((lineCountLeft / 2 - j) * 2 - 1) * culumnProg - (lineNum - 1) * giftsize.y;
                }
                else if (j > lineCountLeft / 2)
                {
                    xPos = (j - lineCountLeft / 2) * giftsize.x;
                    yPos = centerY - topBlank
                           - (((j - lineCountLeft / 2)) * 2 - 1) * culumnProg - (lineNum - 1) * giftsize.y;
                }
                else
                {
                    xPos = 0f;
                    yPos = centerY - topBlank - (lineNum - 1) * giftsize.y;
                }
                CreateGift(xPos, yPos, itemList[(lineNum - 1) * lineCount + j], animationTime);
            }
        }
    }

    /// <summary>
    /// Clones the template, fills its icon and label from the item, parks it at zero scale on
    /// giftTran and starts its fly-out. The clone is returned, but ShowGift does not use it.
    /// </summary>
    private Transform CreateGift(float xPos, float yPos, Item item, float wait)
    {
        var temp = GameObject.Instantiate(giftTemp);
        Transform tran = temp.transform;
        tran.parent = transform;
        // Items of type Sprite show an egg icon from SpriteHelper; other items use their gid as
        // the icon.
        if (ItemModel.GetTypeByGid(item.gid) == ItemType.Sprite)
        {
            tran.ExChild("icon", true).ExSetIconLimit(SpriteHelper.GetSpriteEggIcon(item.gid));
        }
        else
        {
            tran.ExChild("icon", true).ExSetIconLimit(item.gid);
        }
        string name = LanguageModel.GetLabel(item.nameLbid);
        // Label 317 is formatted with the item's localized name and its count.
        tran.ExChild("lb", true).ExSetLabel(LanguageModel.GetLabel(317, name, item.count.ToString()));
        tran.parent = giftTran;
        // Starts at zero scale so GiftAnimation can grow it out of the box.
        tran.localScale = Vector3.zero;
        tran.localPosition = giftTran.localPosition;
        tran.ExSetActive(true);

        StartCoroutine(GiftAnimation(tran, wait, new Vector3(xPos, yPos, 0)));
        return tran;
    }

    /// <summary>
    /// After waiting for wait seconds, grows the gift to full size and moves it to pos at the same
    /// time, both eased with OutBack so they overshoot slightly before settling. After a random
    /// pause it flashes the sparkle pair under child 1, then the pair under child 2, each growing
    /// for 0.3 s and snapping back to zero 0.4 s later. The sequence runs once.
    /// </summary>
    IEnumerator GiftAnimation(Transform tran, float wait, Vector3 pos)
    {
        yield return new WaitForSeconds(wait);
        tran.DOScale(Vector3.one, animationTime)
            .SetEase(Ease.OutBack);
        tran.DOLocalMove(pos, animationTime)
            .SetEase(Ease.OutBack);
        // A random pause per gift keeps the sparkles from firing in step with each other.
        float rTime = RandomUtil.RandomFloat(0.3f, 2f);
        yield return new WaitForSeconds(rTime);
        tran.ExChild("1", true).ExChild("sp1", true).DOScale(Vector3.one, 0.3f);
        tran.ExChild("1", true).ExChild("sp2", true).DOScale(Vector3.one, 0.3f);
        yield return new WaitForSeconds(0.4f);
        tran.ExChild("1", true).ExChild("sp1", true).localScale = Vector3.zero;
        tran.ExChild("1", true).ExChild("sp2", true).localScale = Vector3.zero;
        tran.ExChild("2", true).ExChild("sp1", true).DOScale(Vector3.one, 0.3f);
        tran.ExChild("2", true).ExChild("sp2", true).DOScale(Vector3.one, 0.3f);
        yield return new WaitForSeconds(0.4f);
        tran.ExChild("2", true).ExChild("sp1", true).localScale = Vector3.zero;
        tran.ExChild("2", true).ExChild("sp2", true).localScale = Vector3.zero;
    }

    public void HideTitle()
    {
        titleTran.ExSetActive(false);
    }

    public void ShowTitle()
    {
        titleTran.ExSetActive(true);
    }
}
