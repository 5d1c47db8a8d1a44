using XLua;

/// <summary>
/// 种植引导: planting. The guide points at the garden's plants (OutdoorScene.GetPlantTran), which
/// enters planting, and at the plant guide button (GetIlluBtn).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuidePlant : GuideBase
{
    public GuidePlant()
    {
        AddStep(SceneType.OutdoorScene, () => CurScene<OutdoorScene>().GetPlantTran(), () => CurScene<OutdoorScene>().EnterPlant());
        AddStep(SceneType.OutdoorScene, () => CurScene<OutdoorScene>().GetIlluBtn());
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuidePlant;
    }
}
