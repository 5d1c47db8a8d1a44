/*
 * Popup that asks whether to plant a seed on the outdoor scene's selected plot. It shows the seed
 * count and blocks the OK button when no seeds are left; on OK it sends the plot index read from
 * the current plant's name. Every path that closes the popup clears that plot's highlight.
 */
using XLua;
using System.Collections;
using UnityEngine;

[Hotfix]
[LuaCallCSharp]
public class PlantUI : PopUIBase
{
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(object[] param)
    {
        base.Open(param);
        int num = PlantModel.GetSeedNum();
        transform.ExChild("seed_icon", true).ExSetIconLimit(100);
        transform.ExChild("num_lb", true).ExSetLabel(num.ToString());

        // Resets the button to usable first, since an earlier opening of this popup may have left
        // it masked with its event handler disabled.
        transform.ExChild("ok_btn", true).ExChild("mask", true).gameObject.SetActive(false);
        transform.ExChild("ok_btn", true).GetComponent<OnEventHandle>().enabled = true;
        if (num <= 0)
        {
            transform.ExChild("ok_btn", true).ExChild("mask", true).gameObject.SetActive(true);
            transform.ExChild("ok_btn", true).GetComponent<OnEventHandle>().enabled = false;
        }
    }

    public override void Close()
    {
        OutdoorScene outdoorscene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        outdoorscene.HideCurPlantHighLight();
        base.Close();
    }

    IEnumerator OnClick_ok_btn()
    {
        // Re-reads the count so a press does nothing if the seeds ran out after Open.
        int num = PlantModel.GetSeedNum();
        if (num > 0)
        {
            MusicManager.Instance.PlaySE("OutdoorScene/plant_put", true, false);
            SceneBase scenes = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene();
            OutdoorScene outdoorscene = scenes as OutdoorScene;
            // The selected plot object's name holds its numeric index; int.Parse throws if the
            // name is not a number.
            int index = int.Parse(outdoorscene.curPlant.name);
            OutdoorModel.SendPlantSeed(index);
            Close();
        }

        yield break;
    }

    IEnumerator OnClick_cancel_btn()
    {
        Close();
        yield break;
    }


    IEnumerator OnClick_big_bg()
    {
        Close();
        yield break;
    }
}
