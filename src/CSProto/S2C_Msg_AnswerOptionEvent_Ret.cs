/*
 * Plain protobuf-net data contract for a server reply. It carries a success flag, an error text,
 * money and ticket counts, an int-to-int goods map, a list of travel events and an answer value,
 * each bound to a fixed field number.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CSProto
{
    [global::ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_AnswerOptionEvent_Ret
    {
        public S2C_Msg_AnswerOptionEvent_Ret() {}

        /// <summary>
        /// Field numbers, not member names, identify each value on the wire, so tags 1 to 7 must
        /// match the peer's definition. Renaming a member is harmless, but renumbering breaks
        /// decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSucc;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ErrorMsg;
        /// <summary>
        /// TwosComplement encodes as a plain varint rather than zigzag, so a negative value costs
        /// ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Money;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ticket;
        /// <summary>
        /// The dictionary travels as repeated key/value entries of tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.Dictionary<int, int> Goods;
        [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"Event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Proto_MapTravelEvent> Event;
        /// <summary>
        /// The short is written as an ordinary 32-bit varint, so the peer may declare it as int32.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public short answer;
    }
}
