/*
 * Side panel holding the VIP, idle-harvest boost, ten-draw lottery, sign-in and map event buttons.
 * Refresh whitens or greys each feature button by its model state and shows sign-in only until the
 * user signs today. It hides the three paid buttons when AppConfig disables charging, and Update
 * re-runs it every 30th frame so the panel follows state changes. Clicking an active feature
 * button pops up a small label under it that grows, holds for about two seconds and shrinks, while
 * the other two labels are hidden. Clicking an inactive VIP or harvest button opens PayUI instead.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

// VIP、挂机收益提高、十连抽按钮弹窗
[LuaCallCSharp]
[Hotfix]
public class VipUICM : CommonUIBase {
   [SerializeField]
   Transform vip_btn;
   [SerializeField]
   Transform auto_harv_btn;
   [SerializeField]
   Transform lottery_btn;

   public override void Init()
   {
      base.Init();
   }

   public override void UnInit()
   {
      base.UnInit();
   }

   public override void Open()
   {
      base.Open();
      Refresh();
   }

   public override void Refresh()
   {
      base.Refresh();
      if (UserModel.IsVIPActive()) {
         vip_btn.ExComponet<UISprite>().color = Color.white;
         int day = UserModel.GetVipRemainTime();
         if (day == -1) { // 终身VIP
            vip_btn.ExSetLocalLabel(197);
         }
         else {
            // Otherwise day is the remaining VIP time, inserted into label 223.
            vip_btn.ExSetLabel(LanguageModel.GetLabel(223, day.ToString()));
         }
      }
      else {
         vip_btn.ExComponet<UISprite>().color = Color.grey;
      }

      if (UserModel.GetHarvest()) {
         auto_harv_btn.ExComponet<UISprite>().color = Color.white;
         auto_harv_btn.ExSetLocalLabelParam(Singleton<PlayerData>.Instance.user.autoTotalMoney.ToString());
      }
      else {
         auto_harv_btn.ExComponet<UISprite>().color = Color.grey;
      }
      if (LotteryModel.CanDoLottery()) {
         lottery_btn.ExComponet<UISprite>().color = Color.white;
      }
      else {
         lottery_btn.ExComponet<UISprite>().color = Color.grey;
      }
      GetNode("sign_btn").active = (!SignModel.IsSignedToday());
      GetNode("map_tt_btn").active = (RoleModel.IsRoleMapTTStatus());
      // With the sign-in button hidden, the map event button takes its screen position, filling
      // the gap.
      if (!GetNode("sign_btn").active) {
         GetNode("map_tt_btn").transform.position = GetNode("sign_btn").transform.position;
      }

      var gobj = GetNode("map_tt_btn");
      gobj.transform.ExEnableITween(MapTTModel.NeedSelectEvent());
      // These are set after the colour changes above, so with charging disabled the three paid
      // buttons stay hidden whatever their state.
      GetNode("lottery_btn").active = AppConfig.Instance.enableCharge;
      GetNode("vip_btn").active = AppConfig.Instance.enableCharge;
      GetNode("auto_harv_btn").active = AppConfig.Instance.enableCharge;
   }

   protected override void Update()
   {
      base.Update();
      // Refresh rebuilds every button state, so it runs only on frames whose count is a multiple
      // of 30, about twice a second at 60 fps.
      if (Time.frameCount % 30 == 0) {
         Refresh();
      }
   }

   // 动画
   public void LbAnimation( Transform trans )
   {
      // Killing any running tweens first keeps repeated clicks from stacking competing scale
      // tweens on the same label.
      if (DOTween.IsTweening(trans)) {
         trans.DOKill();
      }
      // Both tweens start at once: the first grows the label to scale 1 in 0.25 s, and the second
      // waits 2 s, then shrinks it back to 0 in 0.25 s.
      trans.DOScale(1f, 0.25f);
      trans.DOScale(0f, 0.25f).SetDelay(2);
   }

   // 奇遇按钮
   IEnumerator OnClick_map_tt_btn( Hashtable param )
   {
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
      GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MapTTUI, new object[0]);
      yield break;
   }

   // 签到按钮
   IEnumerator OnClick_sign_btn( Hashtable param )
   {
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
      GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.SignUI, new object[0]);
      yield break;
   }

   // Vip特权按钮
   IEnumerator OnClick_vip_btn( Hashtable param )
   {
      // Without active VIP, the click opens PayUI set to PayFunction, or does nothing when
      // charging is off, and no label pops up.
      if (!UserModel.IsVIPActive()) {
         if (AppConfig.Instance.enableCharge) {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PayUI>(WindowDef.PayUI, (ui)=> {
               ui.SetUIType(PayUIType.PayFunction);
            }, new object[0]);
         }
         yield break;
      }

      // The clicked node comes from the handler's Hashtable under the "transform" key; its
      // "animation" child is the label that LbAnimation plays.
      Transform node = param[ "transform" ] as Transform;
      Transform lb = node.ExChild("animation");
      auto_harv_btn.ExChild( "animation" ).gameObject.SetActive(false);
      lottery_btn.ExChild( "animation" ).gameObject.SetActive(false);
      // Starting at scale zero makes LbAnimation grow the label from nothing on each click.
      vip_btn.ExChild( "animation" ).localScale = Vector3.zero;
      vip_btn.ExChild( "animation" ).gameObject.SetActive(true);

      LbAnimation( lb );
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
   }

   //挂机提高按钮
   IEnumerator OnClick_auto_harv_btn( Hashtable param )
   {
      // Same gate as the VIP button, keyed on UserModel.GetHarvest instead.
      if (!UserModel.GetHarvest()) {
         if (AppConfig.Instance.enableCharge) {
            GlobalMonoSingleton<WindowManager>.Instance.OpenWindowAsync<PayUI>(WindowDef.PayUI, (ui)=> {
               ui.SetUIType(PayUIType.PayFunction);
            }, new object[0]);
         }
         yield break;
      }

      Transform node = param[ "transform" ] as Transform;
      Transform lb = node.ExChild("animation");
      vip_btn.ExChild( "animation" ).gameObject.SetActive(false);
      lottery_btn.ExChild( "animation" ).gameObject.SetActive(false);

      auto_harv_btn.ExChild( "animation" ).localScale = Vector3.zero;
      auto_harv_btn.ExChild( "animation" ).gameObject.SetActive(true);
      LbAnimation( lb );
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
   }

   //十连抽按钮
   IEnumerator OnClick_lottery_btn( Hashtable param )
   {
      // Unlike the other two handlers, this one has no state gate: the label always pops up.
      Transform node = param[ "transform" ] as Transform;
      Transform lb = node.ExChild("animation");
      vip_btn.ExChild( "animation" ).gameObject.SetActive(false);
      auto_harv_btn.ExChild( "animation" ).gameObject.SetActive(false);

      lottery_btn.ExChild( "animation" ).localScale = Vector3.zero;
      lottery_btn.ExChild( "animation" ).gameObject.SetActive(true);
      // The label text is rebuilt on each click, so it shows the ticket count at the moment of the
      // click.
      string lbtext = LanguageModel.GetLabel(404, CurrencyModel.GetTicket().ToString());

      lottery_btn.ExChild("lb").ExSetLabel( lbtext );
      LbAnimation( lb );
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
      yield break;
   }

}
