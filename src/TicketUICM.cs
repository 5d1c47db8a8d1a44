/*
 * Shows the ticket count from CurrencyModel, with a pay button that appears only when charging is
 * enabled. Open sets the label straight to the real count. After that, Update moves the shown
 * number toward the real count one step per frame. The pay button opens the first-recharge window
 * when UserModel.IsHaveFirstCharge holds, otherwise the regular pay window.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

// 兑换券弹窗
[LuaCallCSharp]
[Hotfix]
public class TicketUICM : CommonUIBase
{
   public int ticketNum { get { return CurrencyModel.GetTicket(); } }

   int m_nowNum = int.MinValue;

   UILabel m_numLb;

   public override void Init()
   {
      base.Init();
      m_numLb = transform.ExComponet<UILabel>();
   }

   public override void UnInit()
   {
      base.UnInit();
   }

   public override void Open()
   {
      base.Open();
      RefreshNum( ticketNum );
      RefreshPayBtn();
   }

   protected override void Update()
   {
      base.Update();
      if (m_nowNum != ticketNum) {
         // The step is a tenth of the gap, so the count eases in: from 0 to 100 it shows 10, 19,
         // 27 and so on. Once the gap is under 10, the division truncates to 0 and the step
         // becomes 1 or -1.
         int dValue = (ticketNum - m_nowNum) / 10;
         if (dValue == 0) {
            dValue = m_nowNum > ticketNum ? -1 : 1;
         }
         int value = m_nowNum + dValue;
         RefreshNum(value);
      }
   }

   public void RefreshNum(int num)
   {
      m_nowNum = num;
      m_numLb.text = m_nowNum.ToString();
   }

   public void RefreshPayBtn()
   {
      transform.ExChild( "pay_btn" ).ExSetActive( AppConfig.Instance.enableCharge );
   }

   IEnumerator OnClick_pay_btn( Hashtable param )
   {
      Pay();
      yield break;
   }

   public void Pay()
   {
      if (UserModel.IsHaveFirstCharge()) {
         GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.FirstRechargeUI, null, new object[0]);
      }
      else {
         GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync(WindowDef.PayUI, null, new object[0]);
      }
   }
}
