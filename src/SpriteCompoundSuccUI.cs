#region Model
/**
 *┌──────────────────────────────────────────────────────────────┐
 *│　描    述：宠物-碎片合成成功UI                                                    
 *│　版    本：1.0                                                
 *│　创建时间：2017-09-04                                         
 *└──────────────────────────────────────────────────────────────┘
 */
#endregion
using UnityEngine;
using System.Collections;
using DG.Tweening;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SpriteCompoundSuccUI : PopUIBase
{
    /// <summary>
    /// Tinted black when the popup opens, and set back to white only when PlayRollAnimation
    /// finishes.
    /// </summary>
    private UITexture lowSpIconTexture;
    private UITexture highSpIconTexture;

    public override void Init()
    {
        base.Init();
        ParserNeedTrans();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
        // The coroutine is started by name and gets the whole param array, so Open expects
        // param[0] to be the sprite config id and param[1] its current level, both boxed ints.
        StartCoroutine("PlayRollAnimation", param);
        m_transContainer["bg1"].active = false;
        m_transContainer["confirm"].active = false;
        m_transContainer["title"].active = false;
        lowSpIconTexture = m_transContainer["icon"].GetComponet<UITexture>();
        lowSpIconTexture.color = Color.black;
    }

    public override void Close()
    {
        base.Close();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    #region SubRefresh
    //持有元素刷新
    public override void Refresh()
    {
        base.Refresh();
    }

    IEnumerator PlayRollAnimation(params object[] param)
    {
        // These casts throw if either argument is missing or not a boxed int.
        var cfgId = (int)param[0];
        var lv = (int)param[1];
        Transform lowNode = transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(cfgId, lv));
        lowNode.ExSetActive(true);
        // The loop starts with a 0.4s pass and shortens each pass by 0.02s until time is 0.05 or
        // less. That gives about 18 passes (0.4, 0.38 … 0.06), roughly 4.1s in all, so the
        // swapping speeds up.
        const float fastEndTime = 0.05f;
        const float fastDeltaTime = 0.02f;
        float time = 0.4f;
        bool tandle = false;
        int addLv;
        const float middleScale = 0.6f;
        Vector3 middleScale3 = new Vector3(middleScale, middleScale, middleScale);
        do
        {
            // Kills the previous pass's tweens, including any pending shrink from its OnComplete,
            // before resetting the scale.
            lowNode.DOKill();
            lowNode.localScale = middleScale3;
            GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/spriteCombine2Big");
            // Grows to full size in the first half of the pass, then the OnComplete shrinks back
            // to 0.6 in the second half.
            lowNode.DOScale(Vector3.one, time / 2).SetEase(Ease.OutBack).OnComplete(() =>
            {
                GlobalMonoSingleton<MusicManager>.Instance.PlaySE("SpriteCompoundScene/spriteCombine2Small");
                lowNode.DOScale(middleScale3, time / 2).SetEase(Ease.OutBack);
            });
            yield return new WaitForSeconds(time);
            time = time - fastDeltaTime;
            // Toggling makes the icon alternate: after the first pass it shows level lv+1, after
            // the second lv, and so on.
            tandle = !tandle;
            addLv = lv + (tandle ? 1 : 0);
            transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(cfgId, addLv));
        } while (time > fastEndTime);
        // Once the loop ends, the tweens are stopped and the icon is fixed at full scale on the
        // lv+1 icon.
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/SpriteCompoundSucc");
        lowNode.DOKill();
        lowNode.localScale = Vector3.one;
        transform.ExChild("sprite").ExChild("icon").ExSetIconLimit(SpriteHelper.GetSpriteLvIcon(cfgId, lv + 1));
        m_transContainer["confirm"].active = true;
        // The label gets the new level (lv+1) and the localized name of the sprite config.
        m_transContainer["confirm"]["lb"].transform.ExSetLocalLabelParam((lv + 1).ToString(), LanguageModel.GetLabel(SpriteHelper.GetCfg(cfgId).NameLbid));
        m_transContainer["bg1"].active = true;
        m_transContainer["title"].active = true;
        // White removes the black tint set in Open, showing the icon's real colors.
        lowSpIconTexture.color = Color.white;
    }
    #endregion
    #region OnClick
    //点击确定按钮时触发
    IEnumerator OnClick_ok_btn()
    {
        // The confirm button only closes the popup.
        Close();
        yield break;
    }
    #endregion OnClick
}
