/*
 * Two protobuf-net contracts: an empty request, and a reply that carries a success flag, an error
 * text, and a total and a daily ad-point count.
 */
using ProtoBuf;
namespace CSProto
{
    /// <summary>
    /// With no members, this contract serializes to an empty byte array.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    public class C2S_Msg_GetAdDataInfo_Req
    {
        public C2S_Msg_GetAdDataInfo_Req() {}
        
    }

    [global::ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetAdDataInfo_Ret
    {
        public S2C_Msg_GetAdDataInfo_Ret() {}

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bSucc;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ErrorMsg;
        /// <summary>
        /// Both point counts use TwosComplement, a plain varint on the wire, and keep tags 3 and 4
        /// fixed for the peer.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"TotalAdPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalAdPoint;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ToDayAdPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ToDayAdPoint;
    }
}
