/*
 * Wire contract for one event entry, serialized with protobuf-net; each ProtoMember number is the
 * field's tag, so tags must stay stable and unique for the peer to decode it.
 */
namespace CSProto
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract]
    public class Proto_EventItem
    {
        [ProtoMember(1)]
        public Proto_EventType type;
        /// <summary>
        /// Nullable ints are left out of the message when null, so a receiver can tell an absent
        /// amount from zero.
        /// </summary>
        [ProtoMember(2)]
        public int? Money;
        [ProtoMember(3)]
        public int? Ticket;
        [ProtoMember(4)]
        public Proto_PostcardItem Postcard;
        [ProtoMember(5)]
        public Proto_SoundItem Sound;
        [ProtoMember(6)]
        public int TitleId;
        [ProtoMember(7)]
        public Proto_DiaryItem Diary;
        [ProtoMember(8)]
        public Proto_FriendType VisitFriend;
        [ProtoMember(9)]
        public int VisitFriendPosIndex;
        [ProtoMember(10)]
        public List<Proto_SpecialtyItem> Splist;
        [ProtoMember(11)]
        public int? SeedNum;
        [ProtoMember(12)]
        public List<Proto_GoodsItem> GoodsList;
    }
}
