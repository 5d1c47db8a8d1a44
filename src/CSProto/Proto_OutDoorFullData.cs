/*
 * Protobuf-net contract carrying lists of grass and plant items together with flags and counters
 * in one message; the numbered tags fix the wire layout and must not be reused.
 */
namespace CSProto
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract]
    public class Proto_OutDoorFullData
    {
        /// <summary>
        /// Lists with no elements are not written, so after decoding an empty list can arrive as
        /// null rather than empty.
        /// </summary>
        [ProtoMember(1)]
        public List<Proto_GrassItem> GrassData;
        [ProtoMember(2)]
        public List<Proto_PlantItem> PlantData;
        [ProtoMember(3)]
        public bool bMail;
        [ProtoMember(4)]
        public int GardernLv;
        [ProtoMember(5)]
        public int GardExp;
        [ProtoMember(6)]
        public bool bDaytime;
        [ProtoMember(7)]
        public bool HaveMysteryShop;
        [ProtoMember(8)]
        public Proto_FriendType Friend;
        [ProtoMember(9)]
        public Proto_FriendMood FriendMood;
        [ProtoMember(10)]
        public int FriendPosIndex;
        [ProtoMember(11)]
        public int WangCount;
        [ProtoMember(12)]
        public Proto_SignState SignOption;
        [ProtoMember(13)]
        public int? GiftSpriteGid;
    }
}
