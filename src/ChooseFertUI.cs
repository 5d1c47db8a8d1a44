using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 选择肥料界面
/// Chooses the manure for the plot chosen in the garden (OutdoorScene.curPlant). The three kinds
/// (fert1_btn to fert3_btn: gids 150, 151 and 152) show how many the player has (count_lb), asked
/// of the server on opening (OutdoorModel.GetManureCountReq); a kind the player has none of is
/// masked and takes no tap. Tapping a kind fertilises the plot with it (SendFertPlant) and closes.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class ChooseFertUI : PopUIBase
{
    private static readonly int[] ManureGids = { 150, 151, 152 };

    public override void Open(params object[] param)
    {
        base.Open(param);
        OutdoorModel.OnGetGoodsCountOver += OnGetGoodsCountOver;
        OutdoorModel.GetManureCountReq();
        Refresh();
    }

    public override void Close()
    {
        OutdoorModel.OnGetGoodsCountOver -= OnGetGoodsCountOver;
        base.Close();
    }

    public override void Refresh()
    {
        base.Refresh();
        for (int i = 0; i < ManureGids.Length; i++)
        {
            Transform btn = transform.ExChild("fert" + (i + 1) + "_btn");
            int count = PlantModel.GetManureCount(i);
            btn.ExChild("icon").ExSetIconLimit(ManureGids[i]);
            btn.ExChild("count_lb").ExSetLabel(count.ToString());
            btn.ExChild("mask").ExSetActive(count <= 0);
            btn.GetComponent<OnEventHandle>().enabled = count > 0;
        }
    }

    private void OnGetGoodsCountOver(bool succ, string err)
    {
        if (!succ)
        {
            MessageBoxHelper.HandleErr(err);
        }
        Refresh();
    }

    private void Fert(int kind)
    {
        OutdoorScene scene = GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<OutdoorScene>();
        if (scene != null && scene.curPlant != null && PlantModel.GetManureCount(kind) > 0)
        {
            GlobalMonoSingleton<MusicManager>.Instance.PlaySECommon("click");
            OutdoorModel.SendFertPlant(int.Parse(scene.curPlant.name), ManureGids[kind]);
        }
        Close();
    }

    IEnumerator OnClick_fert1_btn(Hashtable param)
    {
        Fert(0);
        yield break;
    }

    IEnumerator OnClick_fert2_btn(Hashtable param)
    {
        Fert(1);
        yield break;
    }

    IEnumerator OnClick_fert3_btn(Hashtable param)
    {
        Fert(2);
        yield break;
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        Close();
        yield break;
    }

    IEnumerator OnClick_big_bg(Hashtable param)
    {
        Close();
        yield break;
    }
}
