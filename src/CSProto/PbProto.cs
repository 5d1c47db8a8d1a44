/*
 * Defines the protobuf-net message contracts for a set of game features: indoor info, feedback,
 * plant gathering, a blast-ball mini game, flower and sprite-energy research, sprites, mail, ad
 * gift boxes and map travel. Request classes end in _Req, and reply or push classes end in _Ret or
 * _Notify. The classes hold no logic; protobuf-net reads the ProtoContract and ProtoMember
 * attributes and writes or reads each public field or property under its tag number. Most replies
 * put bSucc at tag 1 and ErrorMsg at tag 2, with feature data from tag 3 on. Sender and receiver
 * must agree on every tag, type and DataFormat, because only the tag number and wire type identify
 * a value on the wire.
 */
namespace CSProto {
  using proto = global::ProtoBuf;
  using global::System;
  using global::System.Collections.Generic;
  
  /// <summary>
  /// Has no members, so an instance serializes to an empty payload. Which message type is sent is
  /// the only information this request carries.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class C2S_Msg_GetIndoorInfo_Req {}
  
  /// <summary>
  /// Shares the common reply layout: a success flag, an error text, then feature data from tag 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class S2C_Msg_GetIndoorInfo_Ret {
    /// <summary>
    /// A bool is written as a varint under tag 1. With IsRequired = false, protobuf-net skips a
    /// member that holds its default value. A reply with bSucc false therefore writes nothing for
    /// tag 1, and the reader still gets false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;
    
    /// <summary>
    /// Length-delimited string under tag 2, with key byte 0x12 from (2 &lt;&lt; 3) | 2. A null
    /// string is not written and reads back as null, so a reader must not assume an empty string
    /// when no error text was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
    
    /// <summary>
    /// Same varint bool encoding as bSucc. On the wire, false and an absent field look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bCanGetOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bCanGetOut;
  }

  /// <summary>
  /// ProtoContractAttribute() and ProtoContract() name the same attribute class. The two spellings
  /// used in this file produce identical encoding.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_Feedback_Req {
    /// <summary>
    /// Four optional strings under tags 1 to 4. Any left null are omitted, so a request with all
    /// four null encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content;

    /// <summary>
    /// This is a plain string, not an enum, so the contract itself does not limit which values can
    /// be sent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"contactType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contactType;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"contact", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contact;
  }
  
  [global::ProtoBuf.ProtoContract()]
  public class S2C_Msg_Feedback_Ret {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
  }
  
  /// <summary>
  /// Asks for one plant, picked by its index.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GatherPlant_Req {
    /// <summary>
    /// TwosComplement writes a plain varint. Index 3 becomes key 0x08 followed by 0x03, while a
    /// negative index is sign-extended and takes ten bytes. Index 0 is the default, so it is not
    /// written at all, yet it still reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"PlantIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PlantIndex;
  }
  
  /// <summary>
  /// Reply to the gather request: status, the item obtained, the plant index, and level and
  /// experience values.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GatherPlant_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// A nested Proto_GoodsItem, written as a length-delimited sub-message under tag 3. A null
    /// reference is omitted and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Goods")]
    public Proto_GoodsItem Goods;

    /// <summary>
    /// Same name and varint encoding as tag 1 of the request, so the reply can be matched to the
    /// plant index that was sent. This one sits under tag 4, key 0x20.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"PlantIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PlantIndex;

    /// <summary>
    /// Lv and CurrentExp travel as separate varint ints under tags 5 and 6. A value of 0 in either
    /// is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Lv;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentExp;
  }
  
  /// <summary>
  /// This request and the next four have no members. Each encodes to an empty payload and differs
  /// from the others only by message type.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetBlastballBaseInfo_Req {}

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_AddBlastBallAtk_Req {}

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_AddBlastBallMoveSp_Req {}

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_AddBlastBallAtkSp_Req {}

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_AddEnergyBonus_Req {}

  /// <summary>
  /// Carries one money amount for a passed blast-ball level.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_BlastballPass_Req {
    /// <summary>
    /// Declared as an auto-property, not a field. protobuf-net serializes both the same way, so the
    /// bytes match the int fields elsewhere in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"BlastMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlastMoney { get; set; }
  }
  
  /// <summary>
  /// Snapshot of blast-ball state: pass level (tag 3), four float stats (tags 4 to 7), the int cost
  /// of raising each stat (tags 8 to 11), money (tag 12) and best score (tag 13). Stats and costs
  /// use the same order, Atk, AtkSp, MoveSp, EnergyBonus, so stat tag N pairs with cost tag N + 4.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetBlastballBaseInfo_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"PassLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PassLevel;

    /// <summary>
    /// FixedSize on a float means a 32-bit little-endian value with wire type 5, always four bytes
    /// after the key. Atk under tag 4 has key 0x25, from (4 &lt;&lt; 3) | 5. A value of 0.0 is the
    /// default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Atk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Atk;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"AtkSp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AtkSp;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"MoveSp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSp;

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"EnergyBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float EnergyBonus;

    /// <summary>
    /// Costs are varint ints. A cost of 150 takes two bytes after the key, 0x96 0x01, while any
    /// cost below 128 fits in one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"AtkAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AtkAddCost;

    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"AtkSpAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AtkSpAddCost;

    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"MoveSpAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MoveSpAddCost;

    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"EnergyBonusAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EnergyBonusAddCost;

    /// <summary>
    /// The same money value that the pass and failed requests send under their own tag numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"BlastMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlastMoney;

    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"BestScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BestScore;
  }
  
  /// <summary>
  /// Reply to raising attack: the attack stat under tag 3 and a cost under tag 4.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_AddBlastBallAtk_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Atk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Atk;

    /// <summary>
    /// Declared as a FixedSize float, so this tag 4 value always occupies four payload bytes with
    /// wire type 5, and a reader must decode it as a float.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"AtkAddCost", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AtkAddCost;
  }

  /// <summary>
  /// Layout is a float stat at tag 3 and an int cost at tag 4. The AtkSp and EnergyBonus replies
  /// below use the same layout.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_AddBlastBallMoveSp_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// FixedSize float, four bytes on the wire. It is omitted when 0.0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MoveSp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MoveSp;

    /// <summary>
    /// Varint int cost. It is omitted when 0, and then reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"MoveSpAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MoveSpAddCost;
  }
  
  /// <summary>
  /// Same tag layout as the move-speed reply, for the attack-speed stat.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_AddBlastBallAtkSp_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"AtkSp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float AtkSp;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"AtkSpAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AtkSpAddCost;
  }
  
  /// <summary>
  /// Same tag layout as the move-speed reply, for the energy-bonus stat.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_AddEnergyBonus_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"EnergyBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float EnergyBonus;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"EnergyBonusAddCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int EnergyBonusAddCost;
  }
  
  /// <summary>
  /// Reply to the pass request, carrying the resulting pass level under tag 3.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_BlastballPass_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// The Name string in the attribute only feeds protobuf-net schema output and does not affect
    /// the bytes. The C# member can be renamed freely as long as tag 3 and its type stay the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"CurentPassLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurentPassLevel;
  }
  
  /// <summary>
  /// Empty request; the reply lists the goods as a repeated field.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetAllFlower_Req {}
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetAllFlower_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// A repeated field: each Proto_GoodsItem is written as its own tag 3 entry. protobuf-net
    /// writes nothing for a null or empty list. Because the field has no initializer, an empty list
    /// arrives as null, so readers must check for null before iterating.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> GoodsList;
  }
  
  /// <summary>
  /// Starts flower research with a set of goods and a tool choice.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_StartResearchFlower_Req {
    /// <summary>
    /// Repeated nested items under tag 1, each length-delimited. An empty list is sent as no bytes
    /// at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"Flowers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> Flowers;

    /// <summary>
    /// An enum written as a varint of its numeric value under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ResearchTools", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_PlantComputeType ResearchTools;
  }
  
  /// <summary>
  /// Reply to starting flower research: status, timing, requested flower gids, the tool and a
  /// ticket cost.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_StartResearchFlower_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// A non-nullable TimeSpan with no DataFormat uses protobuf-net's own TimeSpan layout, a nested
    /// message with a value and a scale. TimeSpan.Zero is the default and is omitted, so zero time
    /// left and a missing field both read back as TimeSpan.Zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan LeftTime;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"TotalTime")]
    public global::System.TimeSpan TotalTime;

    /// <summary>
    /// IsPacked is not set, so each gid is written with its own key and varint. Gids 5 and 7 give
    /// 0x28 0x05 0x28 0x07, where 0x28 is (5 &lt;&lt; 3) | 0. Unlike scalar fields, list elements
    /// equal to 0 are still written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"RequstFlowerGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstFlowerGids;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Tools", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_PlantComputeType Tools;

    /// <summary>
    /// Varint int under tag 7, omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"CostTicket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CostTicket;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetResearchFlowerInfo_Req {}
  
  /// <summary>
  /// Status query for flower research. Unlike the start reply, its three times are nullable, and
  /// bResearching is a separate flag.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetResearchFlowerInfo_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Repeated Proto_GoodsItem under tag 3. An empty or absent list reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"Flowers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> Flowers;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bResearching", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bResearching;

    /// <summary>
    /// Nullable TimeSpan: null is omitted and reads back as null, while a value, even
    /// TimeSpan.Zero, is written. This keeps "no value" apart from "zero left", which the
    /// non-nullable TimeSpan fields above cannot do.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan? LeftTime;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"TotalTime")]
    public global::System.TimeSpan? TotalTime;

    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"RequstFlowerGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstFlowerGids;

    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"Tools", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_PlantComputeType Tools;

    /// <summary>
    /// Nullable like LeftTime and TotalTime, under tag 9.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan? NextRequstLeftTime;
  }
  
  /// <summary>
  /// Reports a failed blast-ball run with a money amount and a score.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_BlastballFailed_Req {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"BlastMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlastMoney;

    /// <summary>
    /// Varint int under tag 2. A score of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"BestScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BestScore;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_BlastballFailed_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
  }
  
  /// <summary>
  /// Same two tags and types as SpeedUpSprite_Req below, so the bytes of the two messages are
  /// interchangeable. Only the message type tells them apart.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_FeedSprite_Req {
    /// <summary>
    /// Sprite uid as a varint under tag 1. Uid 0 is not written, but still reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"TargetSpUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetSpUid;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"FlowerGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FlowerGid;
  }

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_SpeedUpSprite_Req {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"TargetSpUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TargetSpUid;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"FlowerGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FlowerGid;
  }

  /// <summary>
  /// Single sprite uid under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_ReapSprite_Req {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"SpUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SpUid;
  }

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetAllSpriteEnegy_Req {}
  
  /// <summary>
  /// Sprite-energy counterpart of the flower research start. Its tool uses Proto_SpriteComputeType
  /// rather than Proto_PlantComputeType.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_StartResearchSpriteEnegy_Req {
    /// <summary>
    /// Repeated goods under tag 1. An empty list adds no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"SpEnegy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> SpEnegy;

    /// <summary>
    /// Enum as a varint of its numeric value under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ReaSearchTool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_SpriteComputeType ReaSearchTool;
  }

  /// <summary>
  /// Feed reply: status, the sprite as a nested Proto_SpriteItem under tag 3, and the flower gid
  /// under tag 4.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_FeedSprite_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Nested message, length-delimited. A null sprite is omitted and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Sprite")]
    public Proto_SpriteItem Sprite;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"FlowerGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FlowerGid;
  }

  /// <summary>
  /// Same layout as S2C_Msg_FeedSprite_Ret, tag for tag.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_SpeedUpSprite_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Sprite")]
    public Proto_SpriteItem Sprite;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"FlowerGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FlowerGid;
  }
  
  /// <summary>
  /// Reap reply: status, money, one Proto_GoodsItem, the sprite uid, and trainer level and
  /// experience under tags 3 to 7.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_ReapSprite_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"BlastMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BlastMoney;

    /// <summary>
    /// One nested item, not a list. A null reference is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"SpEnegy")]
    public Proto_GoodsItem SpEnegy;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"SpUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SpUid;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"TrainerLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TrainerLv;

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentExp;
  }
  
  /// <summary>
  /// Same three-tag layout as S2C_Msg_GetAllFlower_Ret. GoodsList arrives as null when it has no
  /// items.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetAllSpriteEnegy_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> GoodsList;
  }

  /// <summary>
  /// Mirrors S2C_Msg_StartResearchFlower_Ret tag for tag, but tag 6 holds a
  /// Proto_SpriteComputeType.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_StartResearchSpriteEnegy_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Non-nullable TimeSpan in protobuf-net's layout. Zero is omitted and reads back as
    /// TimeSpan.Zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan LeftTime;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"TotalTime")]
    public global::System.TimeSpan TotalTime;

    /// <summary>
    /// Unpacked repeated varints under tag 5: one key byte 0x28 per gid.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"RequstSpEnergyGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstSpEnergyGids;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Tools", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_SpriteComputeType Tools;

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"CostTicket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CostTicket;
  }
  
  /// <summary>
  /// This request and the next have no members and encode to empty payloads.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_CollectAllFlower_Req {}
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_SpeedUpFr_Req {}
  
  /// <summary>
  /// An empty reply class: it has no bSucc or ErrorMsg, so receiving it carries no status.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_RemovePlant_Ret {}
  
  /// <summary>
  /// Collect-all reply: the goods gained, the indices of plants removed, and level and experience.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_CollectAllFlower_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Repeated Proto_GoodsItem under tag 3. It reads back as null when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"PtGoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> PtGoods;

    /// <summary>
    /// Unpacked repeated ints under tag 4. Indices 0 and 2 give 0x20 0x00 0x20 0x02. The element 0
    /// is written, unlike a scalar int at its default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"RemovePlantIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RemovePlantIndex;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Lv;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"CurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrentExp;
  }
  
  /// <summary>
  /// Speed-up reply for flowers: gids under tag 3 and two non-nullable TimeSpans.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_SpeedUpFr_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"FlowerGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> FlowerGids;

    /// <summary>
    /// Non-nullable, so TimeSpan.Zero is omitted and cannot be told apart from an absent value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan NextRequstLeftTime;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan LeftTime;
  }
  
  /// <summary>
  /// Empty request; the reply holds only status.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_FinishFlowerReaserch_Req {}
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_FinishFlowerReaserch_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetSpriteResearchInfo_Req {}
  
  /// <summary>
  /// Sprite-energy counterpart of S2C_Msg_GetResearchFlowerInfo_Ret with the same tag numbers. Tag
  /// 8 is named Tool and holds a Proto_SpriteComputeType.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetSpriteResearchInfo_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Repeated goods under tag 3. It is null after reading when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"SpEnergyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> SpEnergyList;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bResearching", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bResearching;

    /// <summary>
    /// Nullable TimeSpan: null is omitted, and a set value including zero is written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan? LeftTime;

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"TotalTime")]
    public global::System.TimeSpan? TotalTime;

    /// <summary>
    /// Unpacked repeated varints under tag 7, key byte 0x38 per element.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"RequstSpriteEnergyGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstSpriteEnergyGids;

    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"Tool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_SpriteComputeType Tool;

    /// <summary>
    /// Nullable, like the times at tags 5 and 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan? NextRequstLeftTime;
  }
  
  /// <summary>
  /// Has no status fields: tag 1 is Money, tag 2 a nested Proto_PostcardItem, and tag 3 a repeated
  /// Proto_GoodsItem list.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_SpriteReserchFinish_Notify {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Money;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"postcard")]
    public Proto_PostcardItem postcard;

    /// <summary>
    /// Repeated items under tag 3. It reads back as null if the sender adds none.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"ManuneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> ManuneList;
  }
  
  /// <summary>
  /// This request and the next two have no members and encode to empty payloads.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_SpeedUpSp_Req {}
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_CancelSpeedUpSp_Req {}
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_FinishSpriteReaserch_Req {}
  
  /// <summary>
  /// Uses the same member types as S2C_Msg_SpriteReserchFinish_Notify, but the list is at tag 2 and
  /// the postcard at tag 3, the reverse order. Code that handles both must not share tag numbers
  /// between them.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_FlowerResearchFinish_Notify {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Money;

    /// <summary>
    /// Repeated goods under tag 2. It is null when empty after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Amulets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> Amulets;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"postcard")]
    public Proto_PostcardItem postcard;
  }

  /// <summary>
  /// Status plus one non-nullable TimeSpan under tag 3. S2C_Msg_CancelSpeedUpFr_Ret below has the
  /// identical layout.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_CancelSpeedUpSp_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// TimeSpan.Zero is the default, so it is omitted and reads back as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan NextRequstLeftTime;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_CancelSpeedUpFr_Req {}
  
  /// <summary>
  /// Same three tags as S2C_Msg_CancelSpeedUpSp_Ret.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_CancelSpeedUpFr_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan NextRequstLeftTime;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_FinishSpriteReaserch_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
  }
  
  /// <summary>
  /// Speed-up reply for sprites. It mixes a non-nullable NextRequstLeftTime (tag 4) with a nullable
  /// LeftTime (tag 5).
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_SpeedUpSp_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Unpacked repeated varints under tag 3. An empty list arrives as null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"RequstGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstGids;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"NextRequstLeftTime")]
    public global::System.TimeSpan NextRequstLeftTime;

    /// <summary>
    /// Nullable, so null and TimeSpan.Zero stay distinct on the wire, unlike tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"LeftTime")]
    public global::System.TimeSpan? LeftTime;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_CreateNextRequstFlower_Req {}
  
  /// <summary>
  /// Status plus the generated gid list under tag 3, unpacked.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_CreateNextRequstFlower_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"RequstFlowerGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstFlowerGids;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_CreateNextRequstSpEnergy_Req {}
  
  /// <summary>
  /// Same layout as S2C_Msg_CreateNextRequstFlower_Ret, with a list named for sprite energy.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_CreateNextRequstSpEnergy_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"RequstSpEnergyGids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> RequstSpEnergyGids;
  }

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_ObtainAllMail_Req {}
  
  /// <summary>
  /// Holds only status.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_ObtainAllMail_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_ExchangeAdGiftBox_Req {
    /// <summary>
    /// Gift box level as a varint under tag 1. Level 0 is not written, but still reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"GiftBoxLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GiftBoxLv;
  }
  
  /// <summary>
  /// Gift box reply: status, a ticket count, goods, and a remaining ad-point count.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_ExchangeAdGiftBox_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Ticket;

    /// <summary>
    /// Repeated goods under tag 4. It is null after reading when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"GoodList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_GoodsItem> GoodList;

    /// <summary>
    /// Varint int under tag 5. A count of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"LeftAdPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LeftAdPoint;
  }

  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_ColletSpSurprise_Req {}

  /// <summary>
  /// Status plus two varint ints named in lower case, money at tag 3 and ticket at tag 4.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_ColletSpSurprise_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ticket;
  }
  
  /// <summary>
  /// Starts travel on one map, picked by its gid.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_StartMapTravel_Req {
    /// <summary>
    /// Auto-property encoded exactly like an int field, as a varint under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"MapGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MapGid { get; set; }
  }
  
  /// <summary>
  /// Empty request; the reply carries the travel log.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_GetMapTravelNote_Req {}
  
  /// <summary>
  /// Status plus the map gid under tag 3, key 0x18.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_StartMapTravel_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MapGid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MapGid;
  }
  
  /// <summary>
  /// Travel log reply: a list of events, a single current event, a finish flag, the map enum, an
  /// index and two timestamps.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_GetMapTravelNote_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// Repeated Proto_MapTravelEvent under tag 3. It reads back as null when the sender adds none.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"EventList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Proto_MapTravelEvent> EventList;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Event")]
    public Proto_EventItem Event;

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bCanFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bCanFinish;

    /// <summary>
    /// Enum written as a varint of its numeric value under tag 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"TravelMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Proto_MapTravelType TravelMap;

    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index;

    /// <summary>
    /// DateTime with DataFormat.Default uses protobuf-net's own DateTime layout, a nested message,
    /// rather than a protobuf timestamp. Both times come from the same sender. CurrentTime minus
    /// StartTime gives the elapsed time on that one clock; two values 25 minutes apart give a
    /// TimeSpan of 25 minutes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"CurrentTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.DateTime CurrentTime;

    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.DateTime StartTime;
  }
  
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_FinishMapTravel_Req {}

  /// <summary>
  /// Tags 1 and 2 use the same types as the reply status fields, and the chosen option sits at tag
  /// 3.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class C2S_Msg_AnswerOptionEvent_Req {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    /// <summary>
    /// A short sent as a varint. Protobuf has no 16-bit type, so the value is widened when written
    /// and narrowed when read. Answer 2 encodes as key 0x18, then 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public short answer;
  }
  
  /// <summary>
  /// Finish reply: status, a nested Proto_EventItem under tag 3 and a nested Proto_RoleStatus under
  /// tag 4. Either reads back as null if the sender leaves it unset.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute()]
  public class S2C_Msg_FinishMapTravel_Ret {
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"bSucc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSucc;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ErrorMsg;

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Event")]
    public Proto_EventItem Event;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"RoleStatus")]
    public Proto_RoleStatus RoleStatus;
  }
}
