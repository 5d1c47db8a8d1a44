/*
 * Drives account registration, login, password change and role-info loading over NetManager,
 * reporting each outcome to UI code through static events. Every request path first resolves a
 * game server through RequestGateSvr, except password change and role-info fetch, which rely on
 * the connection already made. Server replies come back through listeners registered once in the
 * static constructor, which write into the PlayerData singleton and then raise the matching event.
 * A logged-in state is marked only by role.roleId not being -1, and a hashed password saved in
 * PlayerPrefs lets Relogin repeat the last login without asking for it again.
 */
using CSProto;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class LoginModel
{
  /// <summary>
  /// An account must start with a letter and hold 5 to 31 more characters from the class, so its
  /// total length is 6 to 32; "a12345" passes and "1abcde" fails.
  /// </summary>
  private static Regex m_account = new Regex("^[a-zA-Z][a-zA-Z\\d!@#$%^&*.,_+-=]{5,31}$");

  public static event Action<bool, string> OnRegisterOver;

  public static event Action<bool, string> OnLoginOver;

  public static event Action<bool, string> OnResetPasswordOver;

  public static event Action<bool, string> OnGetRoleBaseInfo;

  /// <summary>
  /// Runs once, before the first use of any LoginModel member, so the reply listeners are in place
  /// before any request below can be sent.
  /// </summary>
  static LoginModel()
  {
    AppDetech.OnActiveBackground += new Action<bool>(LoginModel.OnActiveBackground);
    GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_RegisterAccount_Ret>(new Action<int, S2C_Msg_RegisterAccount_Ret>(LoginModel.RegisterAccountRet));
    GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_LoginAccount_Ret>(new Action<int, S2C_Msg_LoginAccount_Ret>(LoginModel.LoginRet));
    GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_ChangePsd_Ret>(new Action<int, S2C_Msg_ChangePsd_Ret>(LoginModel.ResetPasswordRet));
    GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetRoleBaseInfo_Ret>(new Action<int, S2C_Msg_GetRoleBaseInfo_Ret>(LoginModel.GetRoleBaseInfoRet));
  }

  /// <summary>
  /// Tracks time spent in the background: going inactive stores the current local timestamp, and
  /// coming back forces a logout and a return to the loading scene when no timestamp was stored or
  /// more than TimeUtil.Min2Ms(5) has passed since it was stored. Nothing happens while no role is
  /// logged in.
  /// </summary>
  private static void OnActiveBackground(bool active)
  {
    if (!LoginModel.IsLogin())
      return;
    if (active)
    {
      string str;
      long num1;
      if (PlayerPrefs.HasKey("login_active_time"))
      {
        str = PlayerPrefs.GetString("login_active_time");
        num1 = long.Parse(str);
      }
      else
      {
        LoginModel.ExitLogin();
        GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
        return;
      }
      long localCurrentTimeStamp = TimeUtil.GetLocalCurrentTimeStamp();
      // A return within the limit keeps the session; only a longer gap falls through to the logout
      // below.
      if (localCurrentTimeStamp - num1 <= TimeUtil.Min2Ms(5))
        return;
      LoginModel.ExitLogin();
      GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
    }
    else
    {
      long localCurrentTimeStamp = TimeUtil.GetLocalCurrentTimeStamp();
      PlayerPrefs.SetString("login_active_time", localCurrentTimeStamp.ToString());
      PlayerPrefs.Save();
    }
  }

  /// <summary>
  /// Blocks the calling thread until the gate request finishes, posting the app version name as the
  /// UTF-8 request body. Returns null after a successful connect; otherwise returns the transport
  /// error or the gate's ErrorMsg text, which callers pass straight to their failure event.
  /// </summary>
  public static string RequestGateSvr()
  {
    string gateUrl = NetConfig.GetGateUrl();
    Debug.LogFormat("[NetTask]RequestGateSvr 请求网关:{0} version : {1}", (object) gateUrl, (object) Singleton<AppConfig>.Instance.versionName);
    byte[] bytes = Encoding.UTF8.GetBytes(Singleton<AppConfig>.Instance.versionName);
    WWW www = new WWW(gateUrl, bytes);
    // Busy-waits with 1 ms sleeps, so a slow gate stalls the caller for the full duration.
    while (!www.isDone)
      System.Threading.Thread.Sleep(1);
    if (!string.IsNullOrEmpty(www.error))
    {
      string error = www.error;
      www.Dispose();
      Debug.LogError((object) ("[NetTask]RequestGateSvr 请求网关失败1:" + error));
      return error;
    }
    string text = www.text;
    www.Dispose();
    JsonObject jsonObject = new JsonObject(text);
    if (jsonObject.HasField("ErrorMsg"))
    {
      string str = jsonObject["ErrorMsg"].str;
      Debug.LogError((object) ("[NetTask]RequestGateSvr 请求网关失败2:" + str));
      return str;
    }
    // A reply without ErrorMsg is read as carrying IpAdress and Port, and NetManager connects to
    // that address.
    string str1 = jsonObject["IpAdress"].str;
    int i = jsonObject["Port"].i;
    GlobalMonoSingleton<NetManager>.Instance.Connect(str1, i);
    return (string) null;
  }

  public static void QQLogin()
  {
    QQLoginProxy.Login(new Action<bool, string, string, string>(LoginModel.LoginCallback));
  }

  public static void WXLogin()
  {
    WXLoginProxy.Login(new Action<bool, string, string, string>(LoginModel.LoginCallback));
  }

  public static void VisitorLogin()
  {
    VisitorLoginProxy.Login(new Action<bool, string, string, string>(LoginModel.LoginCallback));
  }

  public static void SMSLogin()
  {
    SMSLoginProxy.Login(new Action<bool, string, string, string>(LoginModel.LoginCallback));
  }

  /// <summary>
  /// Shared completion for the third-party login proxies; the password they hand back is passed
  /// with md5 set, so Login sends it without hashing it again.
  /// </summary>
  private static void LoginCallback(bool succ, string err, string account, string passwd)
  {
    if (succ)
    {
      LoginModel.Login(account, passwd, true);
    }
    else
    {
      if (LoginModel.OnLoginOver == null)
        return;
      LoginModel.OnLoginOver(false, err);
    }
  }

  /// <summary>
  /// A roleId of -1 means no role; LoginRet sets a real id on success and ExitLogin resets it.
  /// </summary>
  public static bool IsLogin()
  {
    return Singleton<PlayerData>.Instance.role.roleId != -1L;
  }

  /// <summary>
  /// Gate failure is reported through OnRegisterOver at once; otherwise the outcome arrives later
  /// through RegisterAccountRet.
  /// </summary>
  public static void RegisterAccount(string account, string password)
  {
    string str = LoginModel.RequestGateSvr();
    if (!string.IsNullOrEmpty(str))
    {
      if (LoginModel.OnRegisterOver == null)
        return;
      LoginModel.OnRegisterOver(false, str);
    }
    else
    {
      C2S_Msg_RegisterAccount_Req pkg = new C2S_Msg_RegisterAccount_Req();
      pkg.Account = account;
      // Only the hash produced by MemoryUtil.GetObjMD5 is sent, never the typed password.
      pkg.Password = MemoryUtil.GetObjMD5(password);
      pkg.IMEI = SystemInfo.deviceUniqueIdentifier;
      pkg.PhoneType = SystemInfo.deviceName;
      pkg.CP = (int) Singleton<AppConfig>.Instance.channel;
      GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_RegisterAccount_Req>(pkg);
    }
  }

  public static void RegisterAccountRet(int cmd, S2C_Msg_RegisterAccount_Ret ret)
  {
    if (LoginModel.OnRegisterOver == null)
      return;
    LoginModel.OnRegisterOver(ret.bSucc, ret.ErrorMsg);
  }

  /// <summary>
  /// Pass md5 as true when the password is already hashed, as with the stored password or a proxy
  /// result; with false it is hashed here first.
  /// </summary>
  public static void Login(string account, string password, bool md5 = false)
  {
    string str1 = LoginModel.RequestGateSvr();
    if (string.IsNullOrEmpty(str1))
    {
      string str2 = !md5 ? MemoryUtil.GetObjMD5(password) : password;
      C2S_Msg_LoginAccount_Req pkg = new C2S_Msg_LoginAccount_Req();
      pkg.Account = account;
      pkg.Password = str2;
      pkg.IMEI = SystemInfo.deviceUniqueIdentifier;
      pkg.PhoneType = SystemInfo.deviceName;
      GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_LoginAccount_Req>(pkg);
      // The hashed form is stored as soon as the request is sent, before LoginRet reports the
      // outcome, so Relogin can later replay it with md5 set and avoid hashing twice.
      LoginModel.SaveLoginAccount(account, str2);
    }
    else
    {
      if (LoginModel.OnLoginOver == null)
        return;
      LoginModel.OnLoginOver(false, str1);
    }
  }

  /// <summary>
  /// Clearing roleId makes IsLogin false before the network connection is restarted.
  /// </summary>
  public static void ExitLogin()
  {
    Singleton<PlayerData>.Instance.role.roleId = -1;
    GlobalMonoSingleton<NetManager>.Instance.Reconnect();
  }

  /// <summary>
  /// Missing PlayerPrefs keys come back as empty strings, which are still sent as a login attempt.
  /// </summary>
  public static void Relogin()
  {
    string empty1 = string.Empty;
    string empty2 = string.Empty;
    LoginModel.GetLastLoginAccount(ref empty1, ref empty2);
    LoginModel.Login(empty1, empty2, true);
  }

  /// <summary>
  /// Holds the hashed password, not the typed one; ClearLastLogin removes both keys.
  /// </summary>
  private static void SaveLoginAccount(string account, string password)
  {
    PlayerPrefs.SetString("account", account);
    PlayerPrefs.SetString("password", password);
    PlayerPrefs.Save();
  }

  public static void ClearLastLogin()
  {
    PlayerPrefs.DeleteKey("account");
    PlayerPrefs.DeleteKey("password");
    PlayerPrefs.Save();
  }

  public static void GetLastLoginAccount(ref string account, ref string password)
  {
    account = PlayerPrefs.GetString("account");
    password = PlayerPrefs.GetString("password");
  }

  /// <summary>
  /// The role id is stored before OnLoginOver fires, so listeners already see IsLogin as true on
  /// success.
  /// </summary>
  public static void LoginRet(int cmd, S2C_Msg_LoginAccount_Ret ret)
  {
    if (ret.bSucc)
      Singleton<PlayerData>.Instance.role.roleId = ret.RoleID;
    if (LoginModel.OnLoginOver == null)
      return;
    LoginModel.OnLoginOver(ret.bSucc, ret.ErrorMsg);
  }

  public static void GetRoleBaseInfoReq()
  {
    GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_GetRoleBaseInfo_Req>(new C2S_Msg_GetRoleBaseInfo_Req());
  }

  /// <summary>
  /// On success, replaces the player's profile, currency, garden, friend and timeline state with
  /// the server snapshot. Guide setup and OnGetRoleBaseInfo run in both cases, so listeners are
  /// told of failures too.
  /// </summary>
  private static void GetRoleBaseInfoRet(int cmd, S2C_Msg_GetRoleBaseInfo_Ret ret)
  {
    if (ret.bSucc)
    {
      Singleton<PlayerData>.Instance.role.nickName = ret.Name;
      Singleton<PlayerData>.Instance.role.bMan = ret.bMan;
      Singleton<PlayerData>.Instance.adsData.canWatchAds = ret.bCanLookAd;
      int? currentTitle1 = ret.CurrentTitle;
      if (currentTitle1.HasValue)
      {
        TitleData title = Singleton<PlayerData>.Instance.title;
        int? currentTitle2 = ret.CurrentTitle;
        int title1 = currentTitle2.Value;
        TitleItem title2 = TitleItem.Create(title1);
        title.currentTitle = title2;
      }
      // A non-VIP reply leaves vipLevel and vipTime as they were.
      if (ret.bVip)
      {
        Singleton<PlayerData>.Instance.user.vipLevel = 1;
        Singleton<PlayerData>.Instance.user.vipTime = ret.VipLeftDay;
      }
      Singleton<PlayerData>.Instance.user.autoHarvest = ret.bAutoHarvest;
      Singleton<PlayerData>.Instance.user.autoTotalMoney = ret.AutoHarvestCount;
      Singleton<PlayerData>.Instance.user.bFirstCharge = ret.bHaveFirstCharge;
      Singleton<PlayerData>.Instance.role.roleStatus = (RoleStatus) ret.Status;
      Proto_OutDoorFullData outDoorData = ret.OutDoorData;
      // The grass list is emptied before refilling, so a repeated reply replaces the items rather
      // than appending duplicates; the plant list below does the same.
      Singleton<PlayerData>.Instance.grass.Clear();
      if (outDoorData.GrassData != null)
      {
        int index = 0;
        for (int count = outDoorData.GrassData.Count; index < count; ++index)
        {
          Proto_GrassItem grass = outDoorData.GrassData[index];
          GrassItem grassItem = S2CDataStructSW.ToGrassItem(grass);
          Singleton<PlayerData>.Instance.grass.Add(grassItem);
        }
      }
      Singleton<PlayerData>.Instance.gardener.curExp = outDoorData.GardExp;
      Singleton<PlayerData>.Instance.gardener.curLevel = outDoorData.GardernLv;
      Singleton<PlayerData>.Instance.dayNight.dayNightStatus = !outDoorData.bDaytime ? DayNightStatus.Night : DayNightStatus.Day;
      Singleton<PlayerData>.Instance.dayNight.count = outDoorData.WangCount;
      // The friend indexer can return null for this type, and mood and position are only applied
      // when a friend is found.
      Singleton<PlayerData>.Instance.friend.visiteFrd = Singleton<PlayerData>.Instance.friend[(FriendType) outDoorData.Friend];
      if (Singleton<PlayerData>.Instance.friend.visiteFrd != null)
      {
        Singleton<PlayerData>.Instance.friend.visiteFrd.mood = (FriendMood) outDoorData.FriendMood;
        Singleton<PlayerData>.Instance.friend.visiteFrd.pos = (FriendPos) outDoorData.FriendPosIndex;
      }
      Singleton<PlayerData>.Instance.mysteryShopData.bComing = outDoorData.HaveMysteryShop;
      Singleton<PlayerData>.Instance.plant.Clear();
      if (outDoorData.PlantData != null)
      {
        int index = 0;
        for (int count = outDoorData.PlantData.Count; index < count; ++index)
        {
          Proto_PlantItem plant = outDoorData.PlantData[index];
          PlantItem plantItem = S2CDataStructSW.ToPlantItem(plant, 1);
          Singleton<PlayerData>.Instance.plant.Add(plantItem);
        }
      }
      List<Proto_EventItem> notifyData = ret.NotifyData;
      if (notifyData != null)
      {
        int index = 0;
        for (int count = notifyData.Count; index < count; ++index)
        {
          Proto_EventItem eventItem = notifyData[index];
          S2CDataStructSW.ToTimeLineEvent(eventItem);
        }
      }
      // A SignOption of 0 raises the sign-in timeline event.
      if (ret.OutDoorData.SignOption == 0)
        Singleton<TimeLineEvent>.Instance.EvtSign();
      Singleton<PlayerData>.Instance.guideData.guideOver = ret.GuideInfo;
      Singleton<PlayerData>.Instance.mail.bHaveMail = outDoorData.bMail;
      Singleton<PlayerData>.Instance.currency.money = ret.Money;
      Singleton<PlayerData>.Instance.currency.ticket = ret.Ticket;
    }
    GlobalMonoSingleton<GuideManager>.Instance.InitUll();
    if (LoginModel.OnGetRoleBaseInfo == null)
      return;
    LoginModel.OnGetRoleBaseInfo(ret.bSucc, ret.ErrorMsg);
  }

  /// <summary>
  /// Sends straight to NetManager without a gate request, so a connection must already exist; both
  /// passwords are hashed like the login password.
  /// </summary>
  public static void ResetPassword(string account, string password, string npassword)
  {
    C2S_Msg_ChangePsd_Req pkg = new C2S_Msg_ChangePsd_Req();
    pkg.Account = account;
    pkg.Password = MemoryUtil.GetObjMD5(password);
    pkg.NewPassWord = MemoryUtil.GetObjMD5(npassword);
    GlobalMonoSingleton<NetManager>.Instance.SendPkg<C2S_Msg_ChangePsd_Req>(pkg);
  }

  public static void ResetPasswordRet(int cmd, S2C_Msg_ChangePsd_Ret ret)
  {
    if (LoginModel.OnResetPasswordOver == null)
      return;
    LoginModel.OnResetPasswordOver(ret.bSucc, ret.ErrorMsg);
  }

  public static bool CheckAccountLegal(string account)
  {
    return LoginModel.m_account.IsMatch(account);
  }

  /// <summary>
  /// Null or empty fails; otherwise only a minimum length of 6 is checked, with no limit on
  /// characters.
  /// </summary>
  public static bool CheckPasswordLegal(string psw)
  {
    return !string.IsNullOrEmpty(psw) && psw.Length >= 6;
  }
}
