using XLua;

[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum MsgDef
{
    /// <summary>
    /// 登录成功消息
    /// </summary>
    LoginSucc,
    /// <summary>
    /// 登录失败消息
    /// </summary>
    LoginFailed,
    /// <summary>
    /// 场景切换开始
    /// </summary>
    SceneChangeStart,
    /// <summary>
    /// 场景切换完成
    /// </summary>
    SceneChangeOver,
    /// <summary>
    /// 刷新菜单上的Notice
    /// </summary>
    RefreshMenuNotice,
    /// <summary>
    /// 通货发生变化
    /// </summary>
    CurrencyChange,
    /// <summary>
    /// 请求已经得到奖励的消息协议
    /// </summary>
    GainGiftEvt,
    /// <summary>
    /// 拖拽道具 道具控制器派
    /// </summary>
    DragStartSprite,

    /// <summary>
    /// 道具控制器派发拖拽结束
    /// </summary>
    DragEndSprite,
    /// <summary>
    /// 道具长按事件
    /// </summary>
    LongPressSprite,

    /// <summary>
    /// 道具合成事件
    /// </summary>
    CompoundSprite,

    /// <summary>
    /// 拖拽显示精灵
    /// </summary>
    DragShowSprite,

    /// <summary>
    /// 点击显示精灵
    /// </summary>
    ClickShowSprite,

    /// <summary>
    /// 点击场景中的精灵
    /// </summary>
    ClickSceneSprite,

    /// <summary>
    /// 切换昼夜 转换为夜
    /// </summary>
    ChangeToNight,

    /// <summary>
    /// 切换昼夜 转换为日
    /// </summary>
    ChangeToDay,
}
