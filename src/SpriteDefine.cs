[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum SpriteStatus
{
    None,
    Idle,
    Walk,
    Draging,
    PutDwon,
}

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum SpriteAct
{
    Idle, //idle
    Walk, // walk
    Dragging, // dragging
    DragEnd, // drag_end
    Boring, // boring -- 进场之前执行
    Compound, //completion-- 复制动画 合成时使用
    ShowHide, // SpriteEmoji_showhide -- 标题出现和消失
    Eat, // eat

}
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum SpriteAreaType
{
    None,
    BigCenter, // 大中心区域
}
public enum SpriteSceneStatus
{
    Hungry,  // 饥饿
    CollectEnergy, // 正在产出能量
    Full, // 满了
    /// <summary>
    /// Hungry under the names the scenes use: Idle shows the feed button, Empty with flowers in
    /// the basket shows the notice.
    /// </summary>
    Idle = Hungry,
    Empty = Hungry,
}

/// <summary>
/// Order differs from SpriteSceneStatus, so the two can't be cast into each other by value.
/// </summary>
public enum SpriteMood
{
	Eating,// 进食
	SpeedUp,  //加速
	Hungry,  //饥饿
	Colleting, //正在采集能量
	Full, //满能量
}
