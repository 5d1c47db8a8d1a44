using XLua;

/// <summary>
/// 朋友引导: friends. While a friend is visiting, the guide points at the friend button and at
/// the first friend of the list, which opens that friend's page.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideFriend : GuideBase
{
    public GuideFriend()
    {
        AddStep(SceneType.OutdoorScene, () => SceneNode("friend_btn"));
        AddStep(WindowDef.FriendPlotUI, () => WindowNode(WindowDef.FriendPlotUI, "0_p_item"));
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideFriend;
    }

    protected override bool CheckCondition()
    {
        return FriendModel.IsVisitFriend();
    }
}
