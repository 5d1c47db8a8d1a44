using UnityEngine;
using XLua;

/// <summary>
/// 金币栏
/// The HUD's money: money_lb shows the player's money (CurrencyModel), counting toward a new
/// balance a few frames long as TicketUICM counts tickets.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class MoneyUICM : CommonUIBase
{
    private int moneyNum { get { return CurrencyModel.GetMoney(); } }

    /// <summary>Starts at int.MinValue so Open shows the balance at once.</summary>
    private int m_nowNum = int.MinValue;

    private UILabel m_numLb;

    public override void Init()
    {
        base.Init();
        m_numLb = transform.ExChild("money_lb").ExComponet<UILabel>();
    }

    public override void Open()
    {
        base.Open();
        RefreshNum(moneyNum);
    }

    protected override void Update()
    {
        base.Update();
        if (m_nowNum != moneyNum)
        {
            // A tenth of the gap a frame, at least one, so the count lands on the balance.
            int dValue = (moneyNum - m_nowNum) / 10;
            if (dValue == 0)
            {
                dValue = m_nowNum > moneyNum ? -1 : 1;
            }
            RefreshNum(m_nowNum + dValue);
        }
    }

    public void RefreshNum(int num)
    {
        m_nowNum = num;
        m_numLb.text = m_nowNum.ToString();
    }
}
