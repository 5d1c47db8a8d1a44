using XLua;

/// <summary>
/// 精灵蛋引导: hatching a sprite egg. In the sprite garden the guide scrolls to the incubator room
/// (SpriteCompoundScene.MoveToIncubatorRoomImi) and points at it; in the incubator it points at
/// the egg count, where an egg is put in (IncubatorScene.PutEggSingle), at the hammer, which hits
/// the egg once (HammerClickSingle), and at the hatching progress.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class GuideSpriteEgg : GuideBase
{
    public GuideSpriteEgg()
    {
        AddStep(SceneType.SpriteCompoundScene, () => CurScene<SpriteCompoundScene>().GetIncubatorRoomTran(),
            () => GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.IncubatorScene),
            () => CurScene<SpriteCompoundScene>().MoveToIncubatorRoomImi());
        AddStep(SceneType.IncubatorScene, () => CurScene<IncubatorScene>().GetEggCountTran(), () => CurScene<IncubatorScene>().PutEggSingle());
        AddStep(SceneType.IncubatorScene, () => CurScene<IncubatorScene>().GetHammerTran(), () => CurScene<IncubatorScene>().HammerClickSingle());
        AddStep(SceneType.IncubatorScene, () => CurScene<IncubatorScene>().GetProgressBar());
    }

    public override GuideType GetGuideType()
    {
        return GuideType.GuideSpriteEgg;
    }
}
