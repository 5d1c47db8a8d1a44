using System.Collections;
using UnityEngine;

/// <summary>
/// 精灵研究说明界面
/// Opened by the sprite research's studyexplain_btn: shows how much of one energy a slot takes
/// (SpriteStudyModel.MinPerFlower to MaxPerFlower), the research tool in use and, while a study
/// runs, its time left; close_btn closes it.
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class SpriteStudyDetailUI : PopUIBase
{
    public override void Open(params object[] param)
    {
        base.Open(param);
        Refresh();
    }

    public override void Refresh()
    {
        base.Refresh();
        transform.ExChild("need_lb").ExSetLabel(SpriteStudyModel.MinPerFlower + " - " + SpriteStudyModel.MaxPerFlower);
        int toolLv = PlayerData.Instance.spriteStudyDate.studyToolLv;
        Transform tool = transform.ExChild("tool_lb");
        tool.ExSetActive(toolLv != 0);
        if (toolLv != 0)
        {
            tool.ExSetLocalLabel(GameConfig.StudyTool(2, toolLv).NameLbID);
        }
        bool studying = !SpriteStudyModel.GetSpriteStudyStatus();
        Transform time = transform.ExChild("time_lb");
        time.ExSetActive(studying);
        if (studying)
        {
            time.ExSetLabel(TimeUtil.ParseTimeSecond((int)TimeUtil.Ms2Seconds(Mathf.Max(0, SpriteStudyModel.GetStudyRemainTime()))));
        }
    }

    IEnumerator OnClick_close_btn(Hashtable param)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE("Sprite/sprite_normalClick", true, false);
        Close();
        yield break;
    }
}
