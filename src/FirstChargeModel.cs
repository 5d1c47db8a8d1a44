/*
 * Builds the first-recharge reward from config and delivers it as a local mail. GetFirstChargeItem
 * copies the config counts. AddFirstCharge turns those counts into mail attachments.
 */
using XLua;
using CSProto;

[Hotfix]
[LuaCallCSharp]
public class FirstChargeModel
{
    public FirstChargeModel()
    {
    }

    // 获取首充奖励
    public static FirstChargeItem GetFirstChargeItem()
    {
        // The config row is always looked up with the fixed keys (1, 1), so every call returns the
        // same reward amounts.
        cfg_FirstRecharge ce = GameConfig.FirstRecharge(1, 1);
        FirstChargeItem item = new FirstChargeItem()
        {
            ticketCount = ce.TicketCount,
            vipTime = ce.VipTime,
            seedCount = ce.SeedCount,
            manureCount = ce.ManureCount,
            eggCount = ce.EggCount
        };

        return item;
    }

    /// <summary>
    /// The mail is only added to PlayerData.mail. No packet is sent and no message is broadcast
    /// here. Each call adds another copy.
    /// </summary>
    public static void AddFirstCharge()
    {
        FirstChargeItem item = GetFirstChargeItem();
        MailItem mailItem = MailItem.Create(MailType.FirstCharge);

        SmallItem itemTicket = SmallItem.Create(SmallItemType.Ticket, item.ticketCount);
        SmallItem itemVip = SmallItem.Create(SmallItemType.Vip, item.vipTime);
        SmallItem itemSeed = SmallItem.Create(SmallItemType.Seed, item.seedCount);
        // The manure count is attached as SmallItemType.Manure1.
        SmallItem itemManure = SmallItem.Create(SmallItemType.Manure1, item.manureCount);
        SmallItem itemRandomEgg = SmallItem.Create(SmallItemType.RandomEgg, item.eggCount);

        mailItem.AddItem(itemTicket);
        mailItem.AddItem(itemVip);
        mailItem.AddItem(itemSeed);
        mailItem.AddItem(itemManure);
        mailItem.AddItem(itemRandomEgg);

        Singleton<PlayerData>.Instance.mail.Add(mailItem);
    }
}
