using XLua;

/// <summary>
/// 商店引导: the shop. From the garden the guide points at the shop button and, in the shop, at
/// the food goods.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideShop : GuideBase
{
    public GuideShop()
    {
        AddStep(SceneType.OutdoorScene, () => SceneNode("shop_btn"));
        AddStep(SceneType.ShopScene, () => SceneNode("food_btn"));
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideShop;
    }
}
