/*
 * Protobuf-net contract with the same Gid and Count tags as Proto_GoodsItem.
 */
namespace CSProto
{
    using ProtoBuf;

    [ProtoContract]
    public class Proto_SpecialtyItem
    {
        [ProtoMember(1)]
        public int Gid;
        [ProtoMember(2)]
        public int Count;
    }
}
