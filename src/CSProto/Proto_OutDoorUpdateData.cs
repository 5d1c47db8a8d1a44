/*
 * Protobuf-net contract whose lists reuse the grass, plant and event item contracts; tags 1 to 6
 * fix the wire layout, and SpGid is omitted when null.
 */
namespace CSProto
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract]
    public class Proto_OutDoorUpdateData
    {
        [ProtoMember(1)]
        public List<Proto_GrassItem> AddGrass;
        [ProtoMember(2)]
        public int AutoHarvestCount;
        [ProtoMember(3)]
        public List<Proto_PlantItem> ChangedPlant;
        [ProtoMember(4)]
        public List<Proto_EventItem> EventList;
        [ProtoMember(5)]
        public bool bDayTime;
        [ProtoMember(6)]
        public int? SpGid;
    }
}
