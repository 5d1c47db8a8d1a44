/*
 * Holds one timeline event: a type plus the payload fields that type may use, such as currency,
 * items, sprite, title or message box data. An event is valid once its type is anything other than
 * None. Any two Sign events count as equal, and so do any two GameNote events.
 */
using ProtoBuf;
using System.Collections.Generic;
using XLua;

[LuaCallCSharp, Hotfix]
public class TimeLineEventWrapper
{
    //类型
    public TimeLineEventType type;
    //货币
    public Currency currency;
    //随机种子
    public int seed;
    public SpriteItem sprite;
    //特产
    public List<SpecialtyItem> spList;
    //卡片明信片
    public PostcardItem postcatd;
    //音乐
    public SoundItem sound;
    //日记
    public DiaryItem dairy;
    //称谓
    public TitleItem title;
    //好友类型
    public FriendType friendType;
    public LuckItem plantGift;
    //消息框
    public MessageBoxParam mbp;
    //物品列表
    public List<Item> itemList;
 
    public bool IsValid()
    {
        return type != TimeLineEventType.None;
    }

    public override bool Equals(object obj)
    {
        if (obj is TimeLineEventWrapper)
        {
            var another = obj as TimeLineEventWrapper;
            // Both sides must share the same one of these two types; a Sign and a GameNote are not
            // equal.
            if (type == TimeLineEventType.Sign && another.type == TimeLineEventType.Sign)
            {
                return true;
            }
            if (type == TimeLineEventType.GameNote && another.type == TimeLineEventType.GameNote)
            {
                return true;
            }
        }
        // Every other type is equal only to the same instance.
        return ReferenceEquals(this, obj);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
}
