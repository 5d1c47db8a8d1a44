/*
 * A popup that lists the study tools of one type with their ticket prices and lets the player pick
 * one. After Open, the caller calls RefreshMachine with the tool type to build the rows and sets
 * chooseToolsOver. Commit reads a tool id from the row and looks up its price under the same type.
 * It then either passes the id to the callback and closes, or shows a message when the ticket
 * balance is too low.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;



public class StudyToolUI : PopUIBase
{
    UIScrollView m_scrollView;
    UIGrid m_grid;

    ObjInstantian m_obj;
    List<Transform> m_items;

    public Action<int> chooseToolsOver = null;
    int m_toolType = 0;



    public override void Init()
    {
        base.Init();

        ParserNeedTrans(new string[0]);

        m_scrollView = transform.ExChild("scroll_view", true).ExComponet<UIScrollView>();
        m_grid = m_scrollView.transform.ExComponet<UIGrid>();

        m_obj = new ObjInstantian();
        m_obj.Init(m_grid.transform);

        m_items = new List<Transform>();

        // The callback starts out cleared, so each use of the popup needs the caller to assign it.
        chooseToolsOver = null;
    }

    public override void Open(params object[] param)
    {
        base.Open(param);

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

        RefreshTicket();
    }

    private void RefreshTicket()
    {
        transform.ExChild("ticket", true).ExSetLocalLabelParam(CurrencyModel.GetTicket().ToString());
    }


    public void RefreshMachine(int type)
    {
        m_toolType = type;

        int num = GameConfig.StudyTool_Num(m_toolType);
        // Rows are made under the grid and collected in m_items; row i is filled from config entry
        // i + 1, so config indices for a type start at 1.
        m_obj.Instantiate(num, ref m_items);

        for (int i = 0; i < num; i++)
        {
            var config = GameConfig.StudyTool(m_toolType, i + 1);
            SetItemValue(m_items[i], config.ToolLv, config.Price, config.NameLbID, config.DesLbID);
        }

        // Reposition lays out the grid again once the row count may have changed.
        m_grid.Reposition();
    }

    private void SetItemValue(Transform tran, int toolLv, int count, int nameLbId, int desLbId)
    {
        tran.ExSetAllParam(toolLv);

        // SetTab returns the active tab's transform: the outer tab is picked by tool type, and
        // inside it the nested tab is picked by tool level.
        Transform ttab = tran.ExChild("icon", true).ExChild("type_tab", true).ExComponet<TabGroup>().SetTab(m_toolType);
        ttab.ExComponet<TabGroup>().SetTab(toolLv);

        // 如果价格为0，表示不可购买的材料
        if (count == 0)
        {
            tran.ExChild("price", true).ExComponet<TabGroup>().SetTab(0);
        }
        else
        {
            // Tab 1 holds the price label, and the price is written as a plain number.
            Transform goldTran = tran.ExChild("price", true).ExComponet<TabGroup>().SetTab(1);
            goldTran.ExLabel().text = count.ToString();
        }

        tran.ExChild("name", true).ExSetLocalLabel(nameLbId);
        tran.ExChild("introduce", true).ExSetLocalLabel(desLbId);
    }

    IEnumerator OnClick_close_btn()
    {
        this.Close();

        yield break;
    }


    IEnumerator OnClick_commit_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");

        Transform tran = param["transform"] as Transform;
        Transform ptran = tran.parent;

        // 获取 道具ID
        int toolId = int.Parse(UtilTools.GetParam(ptran.name, 0));

        // The price is looked up under the type RefreshMachine was given.
        var cfg = GameConfig.StudyTool(m_toolType, toolId);

        // 检测：popupbox、小黄鸭值是否够
        // 是否可以选择
        if (CurrencyModel.GetTicket() >= cfg.Price)
        {
            // The callback is cleared after use, so one selection is reported at most once per
            // assignment.
            chooseToolsOver(toolId);
            chooseToolsOver = null;

            this.Close();
        }
        else
        {
            MessageBoxHelper.HandleLog(LanguageModel.GetLabel(4000043));
        }


        yield break;
    }
}
