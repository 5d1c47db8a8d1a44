using XLua;

/// <summary>
/// 精灵融合引导: putting sprites in the sprite garden. When the player has a sprite, the guide
/// points at the sprite package's open button (SpritePackageUICM.GetOpenCloseBtn), whose tap opens
/// the package, and at its first sprite (GetFirstSprite).
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideSpCompound : GuideBase
{
    public GuideSpCompound()
    {
        AddStep(SceneType.SpriteCompoundScene, () => Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().GetOpenCloseBtn(),
            () => Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().SetPackageOpen(true));
        AddStep(SceneType.SpriteCompoundScene, () => Singleton<CMUIManager>.Instance.Find<SpritePackageUICM>().GetFirstSprite());
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideSpCompound;
    }

    protected override bool CheckCondition()
    {
        return SpriteModel.GetMatureSpriteList().Count > 0;
    }
}
