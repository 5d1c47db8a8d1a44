using XLua;

/// <summary>
/// 采花引导: gathering flowers. When a plant in the garden has something to collect, the guide
/// points at the flowers (OutdoorScene.GetFlowerRoot) and at the collect-all button.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideHaveFlower : GuideBase
{
    public GuideHaveFlower()
    {
        AddStep(SceneType.OutdoorScene, () => CurScene<OutdoorScene>().GetFlowerRoot());
        AddStep(SceneType.OutdoorScene, () => SceneNode("collect_all_btn"));
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideHaveFlower;
    }

    protected override bool CheckCondition()
    {
        return PlantModel.CanCollectAll();
    }
}
