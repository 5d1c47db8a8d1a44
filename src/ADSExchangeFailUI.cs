/*
 * Pop-up that offers another ad video. Its next-video button closes the pop-up, shows a mask and
 * starts playback through YomobModel.PlayYomob. AdsCallback later removes the mask and reports the
 * outcome in an OK-only message box. The close button only plays the click sound and closes the
 * pop-up.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


public class ADSExchangeFailUI : PopUIBase
{ 
   public override void Init()
   {
      base.Init();
      string[] paramArr = new string[]{};
      ParserNeedTrans(paramArr);

   }

   public override void Open(object[] param)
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
   }

   IEnumerator OnClick_nextVideo_btn( Hashtable param )
   {
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
      // The pop-up closes before playback starts, so the outcome is reported later by AdsCallback
      // in a separate message box, not here.
      Close();
      MaskUIHelper.Open();
      YomobModel.PlayYomob( AdsCallback );
      Debug.Log("Event : OnClick_nextVideo_btn");
      yield break;
   }

   /// <summary>
   /// Runs when playback ends and picks one label per result: Done, Skip, NoReady and NoSupported
   /// each have their own, and any other value falls to the last branch. Only Done also refreshes
   /// the current scene's ads, and only when that scene is an OutdoorScene; for any other scene the
   /// as-cast gives null and the refresh is skipped.
   /// </summary>
   void AdsCallback( YouMobRlt rlt )
   {
      // Removes the mask opened before playback, whatever the result.
      MaskUIHelper.Close();
      MessageBoxParam boxparam = new MessageBoxParam();
      boxparam.type = MessageBoxType.MB_Ok;
      if (rlt == YouMobRlt.Done) {
         boxparam.content = LanguageModel.GetLabel(346);
         OutdoorScene curScene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene() as OutdoorScene;
         if (curScene != null) {
             curScene.RefreshAds();
         }
      }
      else if (rlt == YouMobRlt.Skip) {
         boxparam.content = LanguageModel.GetLabel(164);
      }
      else if(rlt == YouMobRlt.NoReady) {
         boxparam.content = LanguageModel.GetLabel(165);
      }
      else if (rlt == YouMobRlt.NoSupported) {
         boxparam.content = LanguageModel.GetLabel(294);
      }
      else {
         boxparam.content = LanguageModel.GetLabel(295);
      }
      GlobalMonoSingleton<WindowManager>.Instance.OpenWindow( WindowDef.MessageBoxUI, boxparam );
   }

   IEnumerator OnClick_close_btn( Hashtable param )
   {
      GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Common/click");
      Close();
      Debug.Log("Event : OnClick_close_btn");
      yield break;
   }
}
