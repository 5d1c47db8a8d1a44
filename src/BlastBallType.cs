/// <summary>
/// The kinds the ball mini-game builds its pieces from. Each value is the number in the art's file
/// name (fighter_1, bullet_1) or the level handed on (coin level, game pattern), so they start at 1.
/// </summary>
namespace DataModel
{
    /// <summary>
    /// 游戏模式: the pattern picked in BlastBallChoosePatternUI (pattern_1, pattern_2).
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public enum BlastBallGameType
    {
        Normal = 1,
    }

    /// <summary>
    /// 飞机类型: Prefab/BlastBall/Fighter/fighter_N.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public enum BlastBallFigterType
    {
        BaseFighter = 1,
    }

    /// <summary>
    /// 子弹类型: Prefab/BlastBall/Bullet/bullet_N.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public enum BlastBallBulletType
    {
        BaseBullet = 1,
    }

    /// <summary>
    /// 金币类型: the coin level CoinController.SetCoinLv takes.
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless)]
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public enum BlastBallCoinType
    {
        Gold = 1,
    }
}
