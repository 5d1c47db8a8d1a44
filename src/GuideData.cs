/*
 * Records which guides are finished as bits in one integer, so a guide can fire only until it is
 * marked done.
 */
using System;
using XLua;

[Hotfix]
[LuaCallCSharp]
[Serializable]
public class GuideData: DataBlockBase
{
    public int guideOver; //按位存储引导完成情况
    
    public GuideData()
    {
        Init();
    }
    
    public void Init()
    {
        guideOver = 0;
    }
    
    /// <summary>
    /// 设置引导已完成
    /// </summary>
    /// <param name="type">引导类型</param>
    public void SetGuideOver(GuideType type)
    {
        // Guide type value n uses bit n-1. For example, type 3 sets 1 << 2 = 4.
        guideOver |= 1 << ((int)type - 1);
    }
    
    /// <summary>
    /// 是否可以触发引导
    /// </summary>
    /// <param name="type">引导类型</param>
    public bool CheckCanGuide(GuideType type)
    {
        var value = 1 << ((int)type - 1);
        // A clear bit means the guide has not been finished and may still fire.
        return (guideOver & value) == 0;
    }
}
