/*
 * Schedules two local notifications when AppDetech.OnActiveBackground reports one state and
 * cancels them when it reports the other. The subscription is made in the static constructor, so
 * Init, whose body only logs, serves to run that constructor once. Notification ids 1 and 2 are
 * used both for scheduling and for cancelling, so each scheduled notice can be cancelled by its
 * id.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 本地消息模块
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class LocalNotificationModel
{
    /// <summary>
    /// 构造
    /// </summary>
    static LocalNotificationModel()
    {
        AppDetech.OnActiveBackground += ActiveBackgroundOver;
    }

    /// <summary>
    /// 消息推送初始化
    /// </summary>
    public static void Init()
    {
        Debug.Log("消息推送初始化!!");
    }

    /// <summary>
    /// 进后台结果
    /// </summary>
    private static void ActiveBackgroundOver(bool bp)
    {
        if (bp)
        {
            Debug.Log("杀掉推送!");
            // The ids passed here match the ids used in LoginAlertMessage and FullOfMoney.
            Stop(1);
            Stop(2);
        }
        else
        {
            Debug.Log("开启推送");
            LoginAlertMessage();
            FullOfMoney();
        }
    }

    /// <summary>
    /// 三天提示信息
    /// </summary>
    private static void LoginAlertMessage()
    {
        // The delay is three days in milliseconds, and the message label id comes from config row
        // 1.
        long unix = TimeUtil.Day2Ms(3); //3天之后
        int id = 1;
        int messgeId = GameConfig.LocalNotifications(1, id).message;

        int idTips = LocalNotification.SendNotification(id, //id
                        unix, //登录时间
                        LanguageModel.GetLabel(356), //标题 
                        LanguageModel.GetLabel(messgeId), //正文
                        new Color32(255, 68, 68, 255), //字体颜色
                        true, //是否振动
                        true, //是否为静默推送
                        true, //是否将标题显示在消息栏中
                        "app_icon", //小图标
                        null, //大图标
                        "default"); //声音
        Debug.Log(idTips + "三天未登录消息 返回！" + idTips);
    }

    /// <summary>
    /// 农场草地满金钱了
    /// </summary>
    private static void FullOfMoney()
    {
        // Schedules the notice for when the grass would reach 30 after the remaining refreshes;
        // for example, a count of 25 with a 10-minute refresh interval schedules it 50 minutes
        // ahead. At 30 or more nothing is scheduled.
        if (Singleton<PlayerData>.Instance.grass.count < 30)
        {
            int minute = (30 - Singleton<PlayerData>.Instance.grass.count) * GameConfig.Time(1, 1).GrassRefreshTime;
            long unix = TimeUtil.Min2Ms(minute); //（30-n）个刷新间隔的分钟后发送消息

            int id = 2;
            int messgeId = GameConfig.LocalNotifications(1, id).message;
            int idTips = LocalNotification.SendNotification(id, //id
                        unix, //登录时间
                        LanguageModel.GetLabel(356), //标题 
                        LanguageModel.GetLabel(messgeId), //正文
                        new Color32(255, 68, 68, 255), //字体颜色
                        true, //是否振动
                        true, //是否为静默推送
                        true, //是否将标题显示在消息栏中
                        "app_icon", //小图标
                        null, //大图标
                        "default"); //声音
        }
    }

    /// <summary>
    /// 杀推送
    /// </summary>
    private static void Stop(int Id)
    {
        LocalNotification.CancelNotification(Id);
    }
}
