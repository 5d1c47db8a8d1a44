using XLua;

/// <summary>
/// 出行引导: packing the role's luggage so it can go travelling. From the garden the guide points
/// into the house (OutdoorScene.GetHomeNode), at the luggage (pack_btn), at the luggage's food
/// slot, where it puts the first food of the package (GuideModel.PutPackToLuggage), and at the
/// close button. It starts in the garden when the role is at home (the luggage tab is shown) and
/// the package has food and the luggage none.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideToTravel : GuideBase
{
    public GuideToTravel()
    {
        AddStep(SceneType.OutdoorScene, () => CurScene<OutdoorScene>().GetHomeNode(), () => CurScene<OutdoorScene>().IndoorBtn());
        AddStep(SceneType.IndoorScene, () => SceneNode("pack_btn"));
        AddStep(WindowDef.LuggageDeskUI, () => WindowNode(WindowDef.LuggageDeskUI, "slot_0"), PutFood);
        AddStep(WindowDef.LuggageDeskUI, () => WindowNode(WindowDef.LuggageDeskUI, "close_btn"));
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideToTravel;
    }

    protected override bool CheckCondition()
    {
        return Singleton<PlayerData>.Instance.package.foodList.count > 0 && !LuggageDeskModel.IsLuggageHaveFood() && IndoorModel.IsInHome();
    }

    /// <summary>
    /// The guide fills the slot itself, in place of the package the slot opens. That package asks
    /// the server for its goods again (the cache is empty till the reply), so the food is put in
    /// once the reply has come.
    /// </summary>
    private void PutFood()
    {
        PackageModel.OnGetPackageInfo += OnGetPackageInfo;
    }

    private void OnGetPackageInfo(bool bSucc, string errorMsg)
    {
        PackageModel.OnGetPackageInfo -= OnGetPackageInfo;
        GlobalMonoSingleton<WindowManager>.Instance.CloseWindow(WindowDef.PackageUI);
        if (Singleton<PlayerData>.Instance.package.foodList.count > 0)
        {
            GuideModel.PutPackToLuggage();
        }
        var ui = GlobalMonoSingleton<WindowManager>.Instance.GetWindow<LuggageDeskUI>(WindowDef.LuggageDeskUI);
        if (ui != null)
        {
            ui.Refresh();
        }
    }
}
