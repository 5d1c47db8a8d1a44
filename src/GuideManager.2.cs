/*
 * Tracks the active tutorial guide in one GuideType field, where -999 means none, and drives the
 * guide flow from it. InitUll clears the field and starts the CheckShowGuide coroutine for the
 * role-creation guide. NextStep reruns that coroutine for the current guide. EndCurGuide clears
 * the field, reports completion through GuideModel.GuideFinishReq and reruns the coroutine for the
 * finished type. ResetCurGuide clears the field without reporting, and SkinAllGuide reports a
 * range of numeric guide values as finished.
 */
using UnityEngine;
using obnetix;

public enum GuideType
{
    /// <summary>
    /// This member has no initializer, so it takes 0, the value MainSence_Open_CreateRole_ also
    /// sets explicitly; the next member likewise shares 1 with MainSence_Chg_SelectBoat_.
    /// </summary>
    MainSence_Open_Grumbling_, //主场景音乐开场和吉因，对话引导
    MainSence_Open_Music_, //主场景音乐开场安东，对话引导
    MainSence_Open_CreateRole_ = 0,// 游戏开始创角表现
    MainSence_Chg_SelectBoat_ = 1, //贸易船出发
    MainSence_Open_ReputationShop_=2, // 打开信誉值商店
    MainSence_Open_Refresh_ = 3, // 刷新卡牌
    MainSence_Create_Old_Dock_ = 4, // 升级码头
    MainSence_Chg_NewCityTrain_ = 5, // 新城市训练
    MainSence_Open_NewCity_ = 6, // 开启新城市
    MainSence_Open_AddMatchQueue_ = 7, // 增加匹配队列
    MainSence_Open_Forging_ = 8, // 打造&拆解
    MainSence_Chg_NewCityOpenDialog = 9,//开发新城对话
    MainSence_Chg_GuideDeleteBody = 10,//删除身体引导
    MainSence_Chg_GuideClearBag = 11,//清空背包
    MainSence_Chg_GuideNotClear = 12,//清空背包取消
    MainSence_Chg_GuideNotCheckChild = 13,//对话不闪烁
    /// <summary>
    /// Counting on from 13, this member is 14, and the three after it are 15, 16 and 17.
    /// </summary>
    CombatSence_Open_RightCard_, //战斗右上角卡牌
    CombatSence_Open_RightBan_, //战斗右上角禁用
    TeamUI_Open_LineGuide_, //连线引导
    TeamUI_Chg_LineGuide_Confirm, //连线引导结束弹窗
}

public partial class GuideManager : SingletonTemplate<GuideManager>
{
    private const int LOGINE_GUIDE_STEP = 2;

    public GuideType curGuideType { get { return mCurGuideType; } }

    /// <summary>
    /// -999 matches no member and marks that no guide is active; IsGuiding compares against it.
    /// </summary>
    GuideType mCurGuideType =(GuideType)(-999);

    public void InitUll()
    {
        mCurGuideType = (GuideType)(-999);
        GameCoroutine.StartCoroutine(CheckShowGuide(GuideType.MainSence_Open_CreateRole_));
    }

    /// <summary>
    /// 引导下一步骤
    /// </summary>
    public void NextStep()
    {
        if(!IsGuiding())
        {
            return;
        }

        GameCoroutine.StartCoroutine(CheckShowGuide(mCurGuideType));
    }

    /// <summary>
    /// 结束当前引导
    /// </summary>
    public void EndCurGuide()
    {
        if(!IsGuiding())
        {
            return;
        }

        GuideType finishGuideType=mCurGuideType;
        // The field is cleared before the finish request and the coroutine start, so both run with
        // IsGuiding already false.
        mCurGuideType = (GuideType)(-999);

        if(finishGuideType == GuideType.TeamUI_Open_LineGuide_)
        {
            GuideModel.GuideFinishReq(GuideType.TeamUI_Open_LineGuide_, LOGINE_GUIDE_STEP);
        }
        else
        {
            GuideModel.GuideFinishReq(finishGuideType);
        }

        GameCoroutine.StartCoroutine(CheckShowGuide(finishGuideType));
    }

    /// <summary>
    /// 当前是否在引导
    /// </summary>
    public bool IsGuiding()
    {
        return mCurGuideType != (GuideType)(-999);
    }

    /// <summary>
    /// 重置当前引导
    /// </summary>
    public void ResetCurGuide()
    {
        if (!IsGuiding())
        {
            return;
        }

        mCurGuideType = (GuideType)(-999);
    }

    /// <summary>
    /// 关闭所有引导
    /// </summary>
    public void SkinAllGuide()
    {
        // Walks the values 0 to 17 and sends 18 finish requests with step 0. The shared values 0
        // and 1 are sent once each.
        for(int i= (int)(GuideType.MainSence_Open_CreateRole_); i<= (int)(GuideType.TeamUI_Chg_LineGuide_Confirm);++i)
        {
            GuideModel.GuideFinishReq((GuideType)i);
        }
    }
}
