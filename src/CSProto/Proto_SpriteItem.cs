/*
 * Protobuf-net contract for one sprite entry; both TimeSpan fields are nullable, so either may be
 * absent from the message.
 */
namespace CSProto
{
    using ProtoBuf;
    using System;

    [ProtoContract]
    public class Proto_SpriteItem
    {
        [ProtoMember(1)]
        public int UID;
        [ProtoMember(2)]
        public int Gid;
        [ProtoMember(3)]
        public int Lv;
        [ProtoMember(4)]
        public Proto_SpriteStatus Status;
        [ProtoMember(5)]
        public TimeSpan? TotalTime;
        [ProtoMember(6)]
        public TimeSpan? LeftTime;
    }
}
