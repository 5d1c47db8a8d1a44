using System;

[Serializable]
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public enum MailType
{
    None,
    Custom,
    FinishGuide, // 完成引导
    Friend, // 接受角色信件
    Share, // 分享
    Ads, // 广告
    Comments, // 评分
    FirstCharge,  // 首充
    VipProfit,  // VIP每日收益
    Cdkey, // cd-key
    PayGift, // 礼包赠送
    TestPrize,
}
