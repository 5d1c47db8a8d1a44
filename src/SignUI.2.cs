/*
 * Drives the daily sign-in panel: it finds widgets by hierarchy path, wires the back button, turns
 * server login data into reissue and medal states plus remaining-count text, and styles each sign
 * item from reward rows. Init runs InitComponent, BindComponent, Refresh, then ParseConfig, which
 * instantiates the item prefab under GridSing and fills signRewardList through a ConfigMgr
 * callback. RefreshScrollView compares each row's BeginTime/EndTime window with times derived from
 * the server timestamp, picks a SetClaimChange value and hands it to changeSignState, which
 * toggles buttons, labels and child containers. The medal and reissue fields carry state from
 * Refresh to the view methods.
 */
using Coffee.UIEffects;
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using XLua;

#region state code

/// <summary>
/// 敲门次数状态
/// </summary>
public enum SignKMedal : int
{
    /// <summary>
    /// Declared order gives Locked 0 through Claimed 3; Refresh assigns these by name, never by
    /// number.
    /// </summary>
    Locked,  //锁住呢
    Opening,  //可以领取呢
    ClaimReward,   //可以领取下面的礼物呢
    Claimed, //领过了呢
}
/// <summary>
/// 补签机会状态
/// </summary>
public enum SignReissueMedal : int
{
    /// <summary>
    /// RefreshScrollView checks only for Claimed, which switches sign items to the reissue-claimed
    /// displays instead of the normal ones.
    /// </summary>
    Locked,  //锁住呢(上一天没签到)
    Opening,  //可以领取呢
    Claimed, //领过了呢
}

/// <summary>
/// 领取状态
/// </summary>
public enum SetClaimChange : int
{
    /// <summary>
    /// changeSignState switches on these as plain ints, so the declared order fixes what
    /// RefreshScrollView's literals mean: 0 Claimed, 2 Lock, 3 OneClaimed, 5 ClaimWaiting, 6
    /// ReissueClaimed; reordering members reroutes those calls.
    /// </summary>
    Claimed,  // area_5 
    UnClaim,//  area_4  
    Lock,//  area_3   
    OneClaimed, //area_2   
    OneClaimable, //area_1   
    ClaimWaiting,//area_0 
    ReissueClaimed,//areaBack_2 
    ReissueUnClaim,//areaBack_1 
    ReissueLock,//areaBack_0 
}
#endregion

[LuaCallCSharp]
public partial class SignUI : BasePanel
{

    #region Components

    private Transform Root;
    //返回按钮
    private Button Btn_BackBtn;

    //头部
    private Transform HeadNode;
    //主体
    private Transform BodyNode;
    //底部
    private Transform BottomNode;

    //sign的实体父节点
    private GameObject GridSing;
    //sign配置表，前端自行管理每一个的领取状态
    private List<SignReward_v2Row> signRewardList = new List<SignReward_v2Row>();


    //背景材质
    private Image BgMaterial;
    private Image BgMaterial2;
    //背景横线
    private GameObject BgHorizontalLines;
    private Text txt_tiltTest;


    //补签有几次
    private Text txt_ReissueSurplusCount;
    //显示title时间
    private Text txt_time;
    //每个人登录有多少次
    private Text txt_total;
    //总共奖励
    private Text txt_Get;
    //步骤
    private List<GameObject> LevelNodes = new List<GameObject>();
    //下一个礼物倒计时
    private Text txt_NextGiftTime;
    //攒礼物进度条
    private Slider Slider_NextGiftsSizeBar;
    //提示进度整数
    private Text txt_NextGiftSpeedNumber;
    //下一个礼物类型
    private Text txt_NextGiftName;

    private GameObject GiftDescription;
    //header翻箱倒柜dialog
    private GameObject GiftHintNode;

    #endregion

    //补签有几次
    private int int_ReissueSurplusCount = 0;
    //显示title时间
    private string str_time;
    //每个人登录有多少次
    private int int_total;
    //总共奖励
    private int int_Get;
    //下一个礼物倒计时
    private DateTime DT_NextGiftTime;
    //攒礼物进度条
    private float float_NextGiftsSizeBar;
    //提示进度整数
    private int int_NextGiftSpeedNumber;
    //下一个礼物类型
    private string str_NextGiftName;

    /// <summary>
    /// Every path must exist under Root, because Transform.Find returns null and the chained
    /// GetComponent or gameObject access then throws.
    /// </summary>
    private void InitComponent()
    {
        Root = this.transform.Find("Root");
        Btn_BackBtn = Root.Find("BackBtn").GetComponent<Button>();
        
        HeadNode = Root.Find("HeadNode");        
        BodyNode = Root.Find("BodyNode");
        GridSing = BodyNode.Find("Scroll View/Viewport/GridSing").gameObject;
        BottomNode = Root.Find("BottomNode");

        txt_ReissueSurplusCount = HeadNode.Find("topbtnRoot/bcBtn/Point/txt_ReissueSurplusCount").GetComponent<Text>();
        txt_time = HeadNode.Find("tltle_info/time_num").GetComponent<Text>();
        BgMaterial = HeadNode.Find("gongyi").GetComponent<Image>();
        BgMaterial2 = HeadNode.Find("banner_black").GetComponent<Image>();
        BgHorizontalLines = HeadNode.Find("FlashLineRoot").gameObject;
        txt_tiltTest = HeadNode.Find("title_xxx").GetComponent<Text>();

        // Cleared first so a second InitComponent call does not append another five nodes.
        LevelNodes.Clear();
        Transform levelNode = BottomNode.Find("steps");
        // Takes children 0 to 4 of steps, inclusive; RefreshGiftLb and RefreshBottom index this
        // list by int_total.
        for (int i = 0; i <=4; i++)
        {
            LevelNodes.Add(levelNode.GetChild(i).gameObject);
        }
        txt_total= BottomNode.Find("steps/area_top_container/item_7/txt_total").GetComponent<Text>();
        txt_Get = BottomNode.Find("steps/area_top_container/item_8/txt_Get").GetComponent<Text>();
        txt_NextGiftTime = BottomNode.Find("steps/area_top_container/item_1/block/num_0").GetComponent<Text>();
        Slider_NextGiftsSizeBar = BottomNode.Find("steps/area_top_container/item_2/progress_bar").GetComponent<Slider>();
        txt_NextGiftSpeedNumber = BottomNode.Find("steps/area_top_container/item_2/progress_bar/num_1").GetComponent<Text>();
        txt_NextGiftName = BottomNode.Find("steps/area_top_container/item_2/progress_bar_gift_name/name_1").GetComponent<Text>();

        GiftHintNode= BottomNode.Find("steps/area_top_container/item_3/IconGift_0").gameObject;
        GiftDescription = BottomNode.Find("steps/area_top_container/item_3/IconGift_0/des").gameObject;
    }

    //签到管家
    private SignReissueMedal signReissueMedal = SignReissueMedal.Locked;
    /// <summary>
    /// Only Refresh writes these medal fields, and signKMedalSet21 is only ever set to Locked in
    /// this file.
    /// </summary>
    private SignKMedal signKMedalSet21 = SignKMedal.Locked;
    private SignKMedal signKMedalSet10 = SignKMedal.Locked;
    private SignKMedal signKMedalSet5 = SignKMedal.Locked;



    /// <summary>
    /// 达到50次刷新满进度条，5件礼物中，最后一份礼物停在进度条后面
    /// </summary>
    public void RefreshGiftLb()
    {
        // For int_total 1 to 5, activates LevelNodes 0 through int_total - 1 and always node 4;
        // e.g. 3 turns on nodes 0, 1, 2 and 4. Other values change nothing, and no case
        // deactivates a node.
        switch (int_total)
        {
            case 1: LevelNodes[0].SetActive(true); LevelNodes[4].SetActive(true); break;
            case 2: LevelNodes[0].SetActive(true); LevelNodes[1].SetActive(true); LevelNodes[4].SetActive(true); break;
            case 3: LevelNodes[0].SetActive(true); LevelNodes[1].SetActive(true); LevelNodes[2].SetActive(true); LevelNodes[4].SetActive(true); break;
            // For 4, the fifth child of node 4 is also moved to the front of its sibling order;
            // calling again moves whichever child is fifth at that moment.
            case 4: LevelNodes[0].SetActive(true); LevelNodes[1].SetActive(true); LevelNodes[2].SetActive(true); LevelNodes[3].SetActive(true); LevelNodes[4].SetActive(true); LevelNodes[4].transform.GetChild(4).SetAsFirstSibling(); break;
            case 5: LevelNodes[0].SetActive(true); LevelNodes[1].SetActive(true); LevelNodes[2].SetActive(true); LevelNodes[3].SetActive(true); LevelNodes[4].SetActive(true); break;
        }
    }
    /// <summary>
    /// 敲门5,10,20的状态
    /// </summary>
    public void RefreshBottom()
    {
        // Disables the Button on LevelNodes[int_total - 1], e.g. 2 disables node 1; values outside
        // 1 to 5 do nothing, and no button is re-enabled here.
        switch (int_total)
        {
            case 1:
               LevelNodes[0].GetComponent<Button>().enabled = false;
                break;
            case 2:
                LevelNodes[1].GetComponent<Button>().enabled = false;
                break;
            case 3:
                LevelNodes[2].GetComponent<Button>().enabled = false;
                break;
            case 4:
                LevelNodes[3].GetComponent<Button>().enabled = false;
                break;
            case 5:
                LevelNodes[4].GetComponent<Button>().enabled = false;
                break;
        }
    }

    public void RefreshScrollView()
    {
        // day reaches txt_time only inside the two matching branches, so if no row matches, the
        // period text keeps its previous value.
        int day = 1;//当期期数
        long serverTimestamp = NetAdapter.Instance.loginData.server_unix_time;; //当前时间戳
        // Now is the epoch plus the server's Unix seconds with no time zone applied, so its
        // calendar day is the UTC day.
        DateTime endDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
        DateTime Now = endDate.AddSeconds(serverTimestamp);//当前时间
        DateTime curtTime;      
        DateTime backTime;      
        //与现实日期匹配的签到天数
        int signDays;
        int int_type;  //1不能补签，需要等待，区别于2可以补领

        // Loops over config's child count but reads GridSing children and signRewardList rows at
        // the same index, so both need at least that many entries.
        for (int i = 0; i < config.childCount; i++)
        {
            int_type = -1;

            GameObject item = GridSing.transform.GetChild(i).gameObject;

            // curtTime is the server's next day at the device's local clock time and backTime the
            // server's current day at that time; e.g. server day D with the device at 10:00 gives
            // D+1 10:00 and D 10:00.
            curtTime = new DateTime(Now.Year, Now.Month, Now.Day)
                .AddDays(1)
                .AddMilliseconds((DateTime.Now - DateTime.Now.Date).TotalMilliseconds);
            //表格里日期匹配curtTime
            backTime = new DateTime(Now.Year, Now.Month, Now.Day)
                .AddDays(0)
                .AddMilliseconds((DateTime.Now - DateTime.Now.Date).TotalMilliseconds);
            //表格里日期匹配backTime

            if (DateTime.Parse(signRewardList[i].BeginTime) < curtTime &&
                 DateTime.Parse(signRewardList[i].EndTime) >= curtTime)
            {
                // First test: the row's window contains curtTime (BeginTime before it, EndTime at
                // or after it); only rows with Index below 7 take the Icon_d sprite.
                if (signRewardList[i].Index < 7)
                {
                    item.transform.GetComponent<Image>().sprite =
                        Icon_d.GetComponent<Image>().sprite;
                }

                // Maps list position to a day of the week: i 0 to 6 gives 1 to 7, and from i 7 it
                // restarts, e.g. i 9 gives 3.
                signDays = i + 1;

                if (i > 6)
                {
                    signDays = i - 6;
                }

                // State 0 is SetClaimChange.Claimed, so the row whose window holds tomorrow's time
                // is drawn as claimed.
                changeSignState(item, 0, signDays, int_type);
                // Whole days from BeginTime to Now, truncated by the int cast, so 2.9 days shows
                // 2; the last matching row in the loop wins.
                day = (int)(Now - DateTime.Parse(signRewardList[i].BeginTime)).TotalDays;
                txt_time.text = "签到期数 " + day;
            }
            else if (DateTime.Parse(signRewardList[i].BeginTime) <= backTime &&
                 DateTime.Parse(signRewardList[i].EndTime) > backTime)
            {
                // Reached only when the first test fails and the row covers backTime: BeginTime at
                // or before it and EndTime after it.
                if (signRewardList[i].Index < 7)
                {
                    item.transform.GetComponent<Image>().sprite =
                    Icon_b.GetComponent<Image>().sprite;
                }
                signDays = i + 1;

                if (i > 6)
                {
                    signDays = i - 6;
                }
                
                // Once the reissue is claimed this row shows ReissueClaimed (6); otherwise
                // OneClaimed (3).
                if (SignReissueMedal.Claimed==signReissueMedal)
                {
                    changeSignState(item, 6, signDays, int_type);
                }
                else
                {
                    changeSignState(item, 3, signDays, int_type);  //因天数挨着的，可补签的判断状态
                }
                
                day = (int)(Now - DateTime.Parse(signRewardList[i].BeginTime)).TotalDays;
                txt_time.text = "签到期数 " + day;
            }
            else
            {
                    // Rows 1 to 6 outside both windows take Icon_c when gameData.signMark is 1 and
                    // Icon_b otherwise; row 0 and rows from 7 keep their sprite.
                    if (i > 0 && i <= 6)
                    {
                        if (gameData.signMark == 1)
                        {
                        item.transform.GetComponent<Image>().sprite =
                            Icon_c.GetComponent<Image>().sprite;
                         }
                        else
                        {
                        item.transform.GetComponent<Image>().sprite =
                    Icon_b.GetComponent<Image>().sprite;
                        }

                    }

                    signDays = i + 1;
                //当补签快结束，非当天的均解锁

                if (i > 6)
                    {
                        signDays = i - 6;
                    }

                // Rows outside both windows become ClaimWaiting (5) after the reissue is claimed,
                // else Lock (2).
                if (signReissueMedal == SignReissueMedal.Claimed)
                {
                    changeSignState(item, 5, signDays, int_type);
                }
                else
                {
                    changeSignState(item, 2, signDays, int_type);//已经领完了，关
                }
            }

            }
            
    }

    /// <summary>
    /// Every call first disables the item's Button and clears its child-0 text, so an item is
    /// clickable only where a branch re-enables the button. Each state then picks one child
    /// container (5, 6, 2, 1, 0, 4 or 3) and shows only that container's first child; the
    /// non-reissue states keep the child-1 card tinted light grey for days 1 to 3 and hide it from
    /// day 4.
    /// </summary>
    private void changeSignState(GameObject item,int state,int signDay, int addType)
    {
        
        item.transform.GetComponent<Button>().enabled = false;
        Text txt = item.transform.GetChild(0).GetComponent<Text>();
        Image num_card = item.transform.GetChild(1).GetComponent<Image>();

        txt.text = "";

        switch (state)
        {
            
            case (int)SetClaimChange.Claimed://area_5
                {
                    // From day 4 this state also swaps the item sprite to Finish.
                    if (signDay <= 3) //小于等于“第C天”
                    {
                        num_card.color = new Color32(225, 225, 225, 255);
                        Transform des_container = item.transform.GetChild(5);
                        // All children are hidden before child 0 is reactivated, so only that
                        // marker stays visible whatever was shown before.
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    else
                    {

                        num_card.gameObject.SetActive(false);
                        Transform des_container = item.transform.GetChild(5);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                        item.GetComponent<Image>().sprite = Finish;
                    }
                    break;
                }
            // The only state that writes the 领取 label and enables MyCanvasAnimation; for days 1 to
            // 3 it leaves the card untouched.
            case (int)SetClaimChange.UnClaim://area_4   
                {
                    if (signDay <= 3)
                    {
                        item.transform.GetComponent<Button>().enabled = true;
                        txt.text = "领取";
                       
                        item.transform.GetComponent<MyCanvasAnimation>().enabled = true;
                    }
                    else
                    {
                        num_card.gameObject.SetActive(false);                        
                        item.transform.GetComponent<Button>().enabled = true;
                        txt.text = "领取";
                        item.transform.GetComponent<MyCanvasAnimation>().enabled = true;

                    }
                    break;
                }
            case (int)SetClaimChange.Lock://area_3
                {
                    if (signDay <=3)
                    {

                        // If the container lookup yields null, the branch logs and returns before
                        // toggling anything, leaving the button disabled.
                        num_card.color = new Color32(225, 225, 225, 255);                        
                        Transform des_container = item.transform.GetChild(6);
                        if (des_container == null)
                        {
                            Debug.LogError("实例化数据后 Sign界面UI的子节点没有STATES？子节点数目是多少？子节点名字是多少！");
                            return;
                        }
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    else
                    {
                        num_card.gameObject.SetActive(false);

                        Transform des_container = item.transform.GetChild(6);
                        if (des_container == null)
                        {
                            Debug.LogError("实例化数据后 Sign界面UI的子节点没有STATES？子节点数目是多少？子节点名字是多少！");
                            return;
                        }
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    break;
                }
            case (int)SetClaimChange.OneClaimed://area_2
                {
                   
                    if (signDay <= 3)
                    {
                        num_card.color = new Color32(225, 225, 225, 255);
                        Transform des_container = item.transform.GetChild(2);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    else
                    {
                        num_card.gameObject.SetActive(false);

                        Transform des_container = item.transform.GetChild(2);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                break;
                }
            case (int)SetClaimChange.OneClaimable://area_1
                {
                      if (signDay <= 3)
                        {
                        num_card.color = new Color32(225, 225, 225, 255);
                        // Container 1 is the same child that holds num_card, and this branch
                        // re-enables the button.
                        Transform des_container = item.transform.GetChild(1);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);

                        }
                        item.transform.GetComponent<Button>().enabled = true;
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    else
                        {
                        num_card.gameObject.SetActive(false);

                        Transform des_container = item.transform.GetChild(1);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);

                        }
                        item.transform.GetComponent<Button>().enabled = true;
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                break;
                }
            case (int)SetClaimChange.ClaimWaiting://area_0   
                {
                 
                    if (signDay <= 3)
                    {
                        num_card.color = new Color32(225, 225, 225, 255);
                        // Container 0 is the same child whose Text was cleared at the start of the
                        // call.
                        Transform des_container = item.transform.GetChild(0);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    else
                    {
                        num_card.gameObject.SetActive(false);

                        Transform des_container = item.transform.GetChild(0);
                        for (int i = 0; i < des_container.childCount; i++)
                        {
                            des_container.GetChild(i).gameObject.SetActive(false);
                        }
                        des_container.GetChild(0).gameObject.SetActive(true);
                    }
                    break;
                }
            case (int)SetClaimChange.ReissueClaimed://areaBack_2
                {
                  
                    // Tints the card for every day, unlike the day-split states, and shows
                    // container 4's first child.
                    num_card.color = new Color32(225, 225, 225, 255);
                    
                    Transform des_container = item.transform.GetChild(4);
                    for (int i = 0; i < des_container.childCount; i++)
                    {
                        des_container.GetChild(i).gameObject.SetActive(false);
                    }
                    des_container.GetChild(0).gameObject.SetActive(true);
                    break;
                }
            case (int)SetClaimChange.ReissueUnClaim://areaBack_1
                {
                   
                    // Shows the same container 4 marker as ReissueClaimed; the difference is that
                    // this state re-enables the button.
                    Transform des_container = item.transform.GetChild(4);
                    for (int i = 0; i < des_container.childCount; i++)
                    {
                        des_container.GetChild(i).gameObject.SetActive(false);
                    }
                    item.transform.GetComponent<Button>().enabled = true;
                    des_container.GetChild(0).gameObject.SetActive(true);
                    break;
                }
            case (int)SetClaimChange.ReissueLock://areaBack_0
                {
                  
                    // Uses container 3 and re-enables the button.
                    Transform des_container = item.transform.GetChild(3);
                    for (int i = 0; i < des_container.childCount; i++)
                    {
                        des_container.GetChild(i).gameObject.SetActive(false);
                    }
                    item.transform.GetComponent<Button>().enabled = true;
                    des_container.GetChild(0).gameObject.SetActive(true);
                    break;
                }
            // Any other state value keeps only the reset done at the top: button off, text empty.
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Set by ParseConfig to the root of the instantiated prefab; its child count bounds the
    /// RefreshScrollView loop.
    /// </summary>
    private Transform config;
    
    /// <summary>
    /// Children 8, 9 and 10 of that instance; RefreshScrollView copies their Image sprites onto
    /// sign items.
    /// </summary>
    private Transform Icon_b;
    private Transform Icon_c;
    private Transform Icon_d;


    #region tltle
    /// <summary>
    /// Refresh runs before ParseConfig, so config, the icon transforms and signRewardList are not
    /// yet set when Refresh executes.
    /// </summary>
    public void Init()
    {
        InitComponent();
        BindComponent();
        Refresh();
        ParseConfig();


    }


    private void BindComponent()
    {
        // Removing listeners first keeps repeated Init calls from stacking close handlers.
        Btn_BackBtn.onClick.RemoveAllListeners();
        Btn_BackBtn.onClick.AddListener(base.OnCloseBtnClick);

    }

    /// <summary>
    /// 注入数据
    /// </summary>
    private void ParseConfig()
    {
        // Loads the prefab synchronously and instantiates it under GridSing; each call adds
        // another instance.
        GameObject bodyNode = ResMgr.instance.LoadAssetSync("UI/Components/BodyNodeChild.prefab", typeof(GameObject)).obj as GameObject;
        GameObject instantiateBodyNode = GameObject.Instantiate(bodyNode, GridSing.transform);

        config = instantiateBodyNode.transform;

        Icon_b = instantiateBodyNode.transform.GetChild(8);
        Icon_c = instantiateBodyNode.transform.GetChild(9);
        Icon_d = instantiateBodyNode.transform.GetChild(10);

        //登录表赋给UI至SignRewardList
        ConfigMgr.instance.GetAllSignReward_v2((all) =>
        {
          // Replaces the whole list with the rows passed to the callback; RefreshScrollView
          // indexes it by child position.
          signRewardList = all;
        });


    }
    #endregion

    public void Open(params object[] args)
    {
        base.Open();

        Reset();

        // Any non-empty args marks the panel as opened through the collection manager and skips
        // the OpenSign behaviour report; null or empty args report it.
        bool isMaskClctManager = args != null && args.Length > 0;
        IsMaskClctManager = isMaskClctManager;
        if (!isMaskClctManager)
        {
            LobbyMgr.instance.UpdateBehavior(PlayerBehaviorType.OpenSign);//打开签到面板只有在自己页签的时候，才会搜集
        }



    }

    public override void Close()
    {
        // ResetView has no statements, so closing only delegates to base.OnClose.
        ResetView();

        base.OnClose();
    }

    private void ResetView()
    {

    }


    public void UnInit()
    {
        ResetView();
    }

    /// <summary>
    /// 刷新,这个刷新是打bot/领取按钮后刷新的，或者是进入面板后刷新面板所有位置状态，bot打开
    /// </summary>
    public void Refresh()
    {
        // Logs the full serialized login data on every refresh.
        Debug.LogWarning("领取返回LoginData文件" + UniJson.Serialize(NetAdapter.Instance.loginData));


        //补领，非正文右上角的那个
        if (NetAdapter.Instance.loginData.reissue_award == 0)//没领过 0
        {
            // With reissue_award 0 the state becomes Opening; the index passed is 0 without a
            // reissue list, else the last entry's index, Count - 1.
            if (NetAdapter.Instance.loginData.reissue == null)//或者根本还未有数据
            {
                //补签可直接以默认值的状态展示，NIN
                signReissueMedal = SignReissueMedal.Opening;
                ShowReissueSignState(0);
            }
            else
            {
                //补签可直接以默认值的状态展示，>0
                Debug.LogWarning("可以领取补签或没有数据");
                signReissueMedal = SignReissueMedal.Opening;
                ShowReissueSignState(NetAdapter.Instance.loginData.reissue.Count - 1);

            }
        }
        else if (NetAdapter.Instance.loginData.reissue_award == 1)//领取过
        {
            //取下标最大值
            Debug.LogWarning("之后都为上一次的领取状态");
            // With reissue_award 1 the full Count is passed, one past the last index, and the
            // state becomes Claimed; other reissue_award values change neither.
            ShowReissueSignState(NetAdapter.Instance.loginData.reissue.Count);

            signReissueMedal = SignReissueMedal.Claimed;

        }


        //充钱来提供签到的机会，点击Indicator弹出对应描述tips;
        if (NetAdapter.Instance.loginData.player.extra_sign_chance != 0)//付费持有玩家，不可获取月卡玩家权益
        {
            // A non-zero extra_sign_chance is shown directly as the remaining count.
            txt_ReissueSurplusCount.text = "补签剩余次数: " + (NetAdapter.Instance.loginData.player.extra_sign_chance);

        }
        else
        {
            Debug.LogWarning("月卡玩家可以补签");
            //非付费持有玩家 

            int reissueCount = NetAdapter.Instance.loginData.reissue == null ? 0 : NetAdapter.Instance.loginData.reissue.Count;
            // Otherwise the count is 7 minus the reissue entries while there is at most one: 0
            // entries shows 7, 1 shows 6, two or more shows 0.
            if (reissueCount <= 1)
            {
                txt_ReissueSurplusCount.text = "补签剩余次数: " + (7 - reissueCount);

            }
            else
            {
                txt_ReissueSurplusCount.text = "补签剩余次数: 0";

            }
        }

        //服务器来拿：宝箱2的领取状态
        if (NetAdapter.Instance.loginData.sign_medal_second == 0)//可领取,已登录
        {

            // sign_medal_second 0 opens the second medal; any other value locks it.
            signKMedalSet10 = SignKMedal.Opening;

        }
        else
        {
            //未领取
            signKMedalSet10 = SignKMedal.Locked;

        }
        
        // Runs after the medal-10 assignment, so any reword_type other than 1 resets that medal to
        // Locked along with the other two; type 1 only sets the 5 medal to ClaimReward.
        switch (NetAdapter.Instance.loginData.reword_type)
        {
            case 1:
                signKMedalSet5 = SignKMedal.ClaimReward;
                break;
            default: //0
                signKMedalSet21 = SignKMedal.Locked;
                signKMedalSet5 = SignKMedal.Locked;
                signKMedalSet10 = SignKMedal.Locked;
                break;

        } 

       // Finishes with DataReady, UpdateTime, then RefreshBottom, which reads int_total as it
       // stands at that point.
       DataReady();
        UpdateTime();
        RefreshBottom();


    }

}
