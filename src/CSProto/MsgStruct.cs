/*
 * Declares the protobuf-net message bodies that client and server exchange: C2S classes are
 * requests, S2C classes are replies (_Ret) or pushes (_Notify). Each class is a plain field bag
 * marked [ProtoContract], and only members with [ProtoMember(n)] are serialized. The number n is
 * the wire tag, so both ends must agree on tag numbers and field types, while field names can
 * differ freely. Most replies share one layout: bSucc at tag 1, ErrorMsg at tag 2, then the
 * payload from tag 3, often echoing the request's key. Nested payload types such as
 * Proto_SpriteItem travel as embedded messages and need contracts of their own.
 */
namespace CSProto
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Every contract here has an explicit public parameterless constructor, which protobuf-net
	/// uses to create the instance before it fills fields from the stream; removing it while adding
	/// another constructor would stop deserialization.
	/// </summary>
	[ProtoContract()]
	public class C2S_Msg_GetIncubatorInfo_Req
	{
		public C2S_Msg_GetIncubatorInfo_Req()
		{
		}

		/// <summary>
		/// The matching reply returns an index of its own at tag 3, so a receiver can tie the reply
		/// to this request by that value.
		/// </summary>
		[ProtoMember(1)]
		public int index;
	}

	[ProtoContract()]
	public class S2C_Msg_GetIncubatorInfo_Ret
	{
		public S2C_Msg_GetIncubatorInfo_Ret()
		{
		}

		/// <summary>
		/// On the wire, an unset bSucc reads back as false and an unset ErrorMsg as null, so a
		/// reply with nothing written decodes as a failure with no message.
		/// </summary>
		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int index;

		[ProtoMember(4)]
		public int Lv;

		/// <summary>
		/// Nullable, so protobuf-net writes nothing when it is null and reads it back as null; this
		/// keeps "no value" apart from an explicit 0, which a plain int could not do.
		/// </summary>
		[ProtoMember(5)]
		public int? EggGid;

		/// <summary>
		/// Declared float here, while C2S_Msg_BreakIncubator_Req sends ClickCount as int; the two
		/// messages are independent, so neither type constrains the other.
		/// </summary>
		[ProtoMember(6)]
		public float ClickCount;
	}

	/// <summary>
	/// Server-initiated message; no request class in this namespace pairs with it.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_SpriteEggBreak_Notify
	{
		public S2C_Msg_SpriteEggBreak_Notify()
		{
		}

		[ProtoMember(1)]
		public int index;

		/// <summary>
		/// Embedded message; a null reference is simply not written, and the receiver then sees
		/// null.
		/// </summary>
		[ProtoMember(2)]
		public Proto_SpriteItem SpriteItem;
	}

	[ProtoContract()]
	public class C2S_Msg_SetLuggageGoods_Req
	{
		public C2S_Msg_SetLuggageGoods_Req()
		{
		}

		/// <summary>
		/// Same type as the indexGoods that S2C_Msg_SetLuggageGoods_Ret returns at tag 3, so the
		/// reply can carry back the slot that was set.
		/// </summary>
		[ProtoMember(1)]
		public Proto_GoodsWithIndex indexGoods;
	}

	[ProtoContract()]
	public class C2S_Msg_SetLockUnLockLuggage_Req
	{
		public C2S_Msg_SetLockUnLockLuggage_Req()
		{
		}

		/// <summary>
		/// protobuf-net skips default values, so false is not written at all and the receiver
		/// cannot tell an explicit false from an absent field; both mean false.
		/// </summary>
		[ProtoMember(1)]
		public bool bLock;
	}

	[ProtoContract()]
	public class C2S_Msg_SetTableInfo_Req
	{
		public C2S_Msg_SetTableInfo_Req()
		{
		}

		[ProtoMember(1)]
		public Proto_GoodsWithIndex indexGoods;
	}

	/// <summary>
	/// Has no members, so it serializes to zero bytes and the class type alone carries the request;
	/// the same holds for every empty request and notify below.
	/// </summary>
	[ProtoContract()]
	public class C2S_Msg_ClearTabelInfo_Req
	{
		public C2S_Msg_ClearTabelInfo_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetSoundInfo_Req
	{
		public C2S_Msg_GetSoundInfo_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_RemoveSound_Req
	{
		public C2S_Msg_RemoveSound_Req()
		{
		}

		[ProtoMember(1)]
		public int SoundID;
	}

	[ProtoContract()]
	public class C2S_Msg_MarkSoundFavoriteOrNot_Req
	{
		public C2S_Msg_MarkSoundFavoriteOrNot_Req()
		{
		}

		/// <summary>
		/// Named SoundsID where C2S_Msg_RemoveSound_Req uses SoundID; both sit at tag 1 and only
		/// the tag and type matter when encoding.
		/// </summary>
		[ProtoMember(1)]
		public int SoundsID;

		[ProtoMember(2)]
		public bool bLike;
	}

	[ProtoContract()]
	public class C2S_Msg_GetDairyInfo_Req
	{
		public C2S_Msg_GetDairyInfo_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_RemoveDairyInfo_Req
	{
		public C2S_Msg_RemoveDairyInfo_Req()
		{
		}

		[ProtoMember(1)]
		public int DiaryID;
	}

	[ProtoContract()]
	public class C2S_Msg_MarkDairyFavoriteOrNot_Req
	{
		public C2S_Msg_MarkDairyFavoriteOrNot_Req()
		{
		}

		[ProtoMember(1)]
		public int DiaryID;

		[ProtoMember(2)]
		public bool bLike;
	}

	[ProtoContract()]
	public class C2S_Msg_GetSpecialty_Req
	{
		public C2S_Msg_GetSpecialty_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetPostcard_Req
	{
		public C2S_Msg_GetPostcard_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_RemovePostcard_Req
	{
		public C2S_Msg_RemovePostcard_Req()
		{
		}

		/// <summary>
		/// A 64-bit id; the reply echoes it as long at tag 3, and both must stay long or large
		/// values would not round-trip.
		/// </summary>
		[ProtoMember(1)]
		public long PostcardUID;
	}

	[ProtoContract()]
	public class C2S_Msg_TakeBackSprite_Req
	{
		public C2S_Msg_TakeBackSprite_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_LetOutSprite_Req
	{
		public C2S_Msg_LetOutSprite_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetSpriteHandBook_Req
	{
		public C2S_Msg_GetSpriteHandBook_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetPlantSHandBook_Req
	{
		public C2S_Msg_GetPlantSHandBook_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_Sign_Req
	{
		public C2S_Msg_Sign_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetAllTitle_Req
	{
		public C2S_Msg_GetAllTitle_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_ChangeCurrentTiltle_Req
	{
		public C2S_Msg_ChangeCurrentTiltle_Req()
		{
		}

		/// <summary>
		/// The reply returns the resulting id as CurrentTiltleGid at tag 3.
		/// </summary>
		[ProtoMember(1)]
		public int TitleGid;
	}

	[ProtoContract()]
	public class C2S_Msg_GetFriendDetailInfo_Req
	{
		public C2S_Msg_GetFriendDetailInfo_Req()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class S2C_Msg_SetLuggageGoods_Ret
	{
		public S2C_Msg_SetLuggageGoods_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public Proto_GoodsWithIndex indexGoods;
	}

	[ProtoContract()]
	public class S2C_Msg_SetLockUnLockLuggage_Ret
	{
		public S2C_Msg_SetLockUnLockLuggage_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public bool bLock;
	}

	[ProtoContract()]
	public class S2C_Msg_SetTableInfo_Ret
	{
		public S2C_Msg_SetTableInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public Proto_GoodsWithIndex indexGoods;
	}

	[ProtoContract()]
	public class S2C_Msg_ClearTabelInfo_Ret
	{
		public S2C_Msg_ClearTabelInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSoundInfo_Ret
	{
		public S2C_Msg_GetSoundInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Lists are written as repeated entries; an empty list writes nothing, so a receiver may
		/// get null instead of an empty list and must handle both.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_SoundItem> Sounds;
	}

	[ProtoContract()]
	public class S2C_Msg_RemoveSound_Ret
	{
		public S2C_Msg_RemoveSound_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public Proto_SoundItem Sound;
	}

	[ProtoContract()]
	public class S2C_Msg_MarkSoundFavoriteOrNot_Ret
	{
		public S2C_Msg_MarkSoundFavoriteOrNot_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Lower-case name unlike Sound in S2C_Msg_RemoveSound_Ret; the tag is the same (3), so the
		/// encoding lines up.
		/// </summary>
		[ProtoMember(3)]
		public Proto_SoundItem sound;
	}

	[ProtoContract()]
	public class S2C_Msg_GetDairyInfo_Ret
	{
		public S2C_Msg_GetDairyInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_DiaryItem> DiaryList;
	}

	[ProtoContract()]
	public class S2C_Msg_RemoveDairyInfo_Ret
	{
		public S2C_Msg_RemoveDairyInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Carries the int id from C2S_Msg_RemoveDairyInfo_Req.DiaryID under a different name at
		/// tag 3.
		/// </summary>
		[ProtoMember(3)]
		public int DairyGid;
	}

	[ProtoContract()]
	public class S2C_Msg_MarkDairyFavoriteOrNot_Ret
	{
		public S2C_Msg_MarkDairyFavoriteOrNot_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public Proto_DiaryItem DiaryItem;
	}

	[ProtoContract()]
	public class S2C_Msg_GetPostcard_Ret
	{
		public S2C_Msg_GetPostcard_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_PostcardItem> Postcard;
	}

	[ProtoContract()]
	public class S2C_Msg_RemovePostcard_Ret
	{
		public S2C_Msg_RemovePostcard_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public long PostcardUID;
	}

	[ProtoContract()]
	public class S2C_Msg_TakeBackSprite_Ret
	{
		public S2C_Msg_TakeBackSprite_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class S2C_Msg_LetOutSprite_Ret
	{
		public S2C_Msg_LetOutSprite_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpriteHandBook_Ret
	{
		public S2C_Msg_GetSpriteHandBook_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_SpriteHandbookItem> SpList;
	}

	[ProtoContract()]
	public class S2C_Msg_GetPlantSHandBook_Ret
	{
		public S2C_Msg_GetPlantSHandBook_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_PlantHandbookItem> PlantHbList;
	}

	[ProtoContract()]
	public class S2C_Msg_Sign_Ret
	{
		public S2C_Msg_Sign_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Like every list here, this field may arrive null when empty.
		/// </summary>
		[ProtoMember(3)]
		public List<Proto_GoodsItem> goodsList;

		/// <summary>
		/// SignCount, Money and Ticket are ints whose zero value is not written, so a received 0
		/// means either zero or not sent.
		/// </summary>
		[ProtoMember(4)]
		public int SignCount;

		[ProtoMember(5)]
		public int Money;

		[ProtoMember(6)]
		public int Ticket;
	}

	[ProtoContract()]
	public class S2C_Msg_GetAllTitle_Ret
	{
		public S2C_Msg_GetAllTitle_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// A repeated int field; as with the other lists, an empty result can decode as null.
		/// </summary>
		[ProtoMember(3)]
		public List<int> TitleList;
	}

	[ProtoContract()]
	public class S2C_Msg_ChangeCurrentTiltle_Ret
	{
		public S2C_Msg_ChangeCurrentTiltle_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int CurrentTiltleGid;
	}

	[ProtoContract()]
	public class S2C_Msg_GetFriendDetailInfo_Ret
	{
		public S2C_Msg_GetFriendDetailInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_FriendItem> FriendList;
	}

	[ProtoContract()]
	public class C2S_Msg_GetSignInfo_Req
	{
		public C2S_Msg_GetSignInfo_Req()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_GetSignInfo_Ret
	{
		public S2C_Msg_GetSignInfo_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// A single embedded message rather than a list, unlike most other Get replies here.
		/// </summary>
		[ProtoMember(3)]
		public Proto_SignData SignData;
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpecialty_Ret
	{
		public S2C_Msg_GetSpecialty_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public List<Proto_SpecialtyItem> spList;
	}

	[ProtoContract()]
	public class C2S_Msg_ChangeSpriteLocation_Req
	{
		public C2S_Msg_ChangeSpriteLocation_Req()
		{
		}

		/// <summary>
		/// The bool picks the direction of the move and SpUID the sprite; the reply moves these to
		/// tags 4 and 3, so tags must not be copied from one class to the other.
		/// </summary>
		[ProtoMember(1)]
		public bool GetOutOrTakeBack;

		[ProtoMember(2)]
		public int SpUID;
	}

	[ProtoContract()]
	public class S2C_Msg_ChangeSpriteLocation_Ret
	{
		public S2C_Msg_ChangeSpriteLocation_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int SpUId;

		[ProtoMember(4)]
		public bool GetOutOrTakeBack;
	}

	[ProtoContract()]
	public class C2S_Msg_ExchangeCdkey_Req
	{
		public C2S_Msg_ExchangeCdkey_Req()
		{
		}

		/// <summary>
		/// Strings are length-prefixed; null is not written, and an empty string is written as a
		/// zero-length field.
		/// </summary>
		[ProtoMember(1)]
		public string CdKey;
	}

	[ProtoContract()]
	public class S2C_Msg_ExchangeCdkey_Ret
	{
		public S2C_Msg_ExchangeCdkey_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	/// <summary>
	/// Empty push; its arrival is the whole message.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_ReceiveMail_Notify
	{
		public S2C_Msg_ReceiveMail_Notify()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_SpareChange_Req
	{
		public C2S_Msg_SpareChange_Req()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_SpareChange_Ret
	{
		public S2C_Msg_SpareChange_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Enums are encoded as their integer values, so changing a member's numeric value in
		/// Proto_SpareChangeType changes what already-deployed peers decode.
		/// </summary>
		[ProtoMember(3)]
		public Proto_SpareChangeType Type;

		[ProtoMember(4)]
		public int TicketCount;

		/// <summary>
		/// Set alongside TicketCount; a null Goods is omitted from the wire.
		/// </summary>
		[ProtoMember(5)]
		public Proto_GoodsItem Goods;
	}

	[ProtoContract()]
	public class C2S_Msg_RenameRole_Req
	{
		public C2S_Msg_RenameRole_Req()
		{
		}

		/// <summary>
		/// The reply echoes the accepted name at tag 3.
		/// </summary>
		[ProtoMember(1)]
		public string NewName;
	}

	[ProtoContract()]
	public class C2S_Msg_FeedFriend_Req
	{
		public C2S_Msg_FeedFriend_Req()
		{
		}

		[ProtoMember(1)]
		public int GoodsGid;
	}

	[ProtoContract()]
	public class S2C_Msg_RenameRole_Ret
	{
		public S2C_Msg_RenameRole_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public string NewName;
	}

	[ProtoContract()]
	public class S2C_Msg_FeedFriend_Ret
	{
		public S2C_Msg_FeedFriend_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Embedded result object; absent when null.
		/// </summary>
		[ProtoMember(3)]
		public Proto_FriendMood Mood;
	}

	[ProtoContract()]
	public class C2S_Msg_FinishLookAds_Req
	{
		public C2S_Msg_FinishLookAds_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetCommentsStatus_Req
	{
		public C2S_Msg_GetCommentsStatus_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_GetGuideData_Req
	{
		public C2S_Msg_GetGuideData_Req()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_FinishLookAds_Ret
	{
		public S2C_Msg_FinishLookAds_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int GainPoint;
	}

	[ProtoContract()]
	public class S2C_Msg_GetCommentsStatus_Ret
	{
		public S2C_Msg_GetCommentsStatus_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Default false is not written, so a missing field and "cannot comment" decode the same
		/// way.
		/// </summary>
		[ProtoMember(3)]
		public bool bCanComment;
	}

	[ProtoContract()]
	public class S2C_Msg_GetGuideData_Ret
	{
		public S2C_Msg_GetGuideData_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class C2S_Msg_SetGuideData_Req
	{
		public C2S_Msg_SetGuideData_Req()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_ShareMsg_Req
	{
		public C2S_Msg_ShareMsg_Req()
		{
		}
	}

	/// <summary>
	/// Unlike the other replies, it has no bSucc or ErrorMsg, so it cannot report failure.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_SetGuideData_Ret
	{
		public S2C_Msg_SetGuideData_Ret()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_ShareMsg_Ret
	{
		public S2C_Msg_ShareMsg_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public bool bHaveAward;
	}

	[ProtoContract()]
	public class C2S_Msg_BreakIncubator_Req
	{
		public C2S_Msg_BreakIncubator_Req()
		{
		}

		/// <summary>
		/// Both ints; ClickCount here is int although the incubator info reply reports a float
		/// count.
		/// </summary>
		[ProtoMember(1)]
		public int incubatorIndex;

		[ProtoMember(2)]
		public int ClickCount;
	}

	[ProtoContract()]
	public class C2S_Msg_SetIncubatorSprite_Req
	{
		public C2S_Msg_SetIncubatorSprite_Req()
		{
		}

		[ProtoMember(1)]
		public int incubatorIndex;

		/// <summary>
		/// Unlike the other requests, the id field is lower-case gid; naming has no effect on the
		/// encoding.
		/// </summary>
		[ProtoMember(2)]
		public int gid;
	}

	[ProtoContract()]
	public class S2C_Msg_BreakIncubator_Ret
	{
		public S2C_Msg_BreakIncubator_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Echoes the request's incubatorIndex so the reply can be matched to the incubator that
		/// was targeted.
		/// </summary>
		[ProtoMember(3)]
		public int incubatorIndex;
	}

	[ProtoContract()]
	public class S2C_Msg_SetIncubatorSprite_Ret
	{
		public S2C_Msg_SetIncubatorSprite_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;
	}

	[ProtoContract()]
	public class C2S_Msg_GetSpareChangeCount_Req
	{
		public C2S_Msg_GetSpareChangeCount_Req()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_GetSpareChangeCount_Ret
	{
		public S2C_Msg_GetSpareChangeCount_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int SpareChangeCount;
	}

	[ProtoContract()]
	public class C2S_Msg_ReadFriendPlot_Req
	{
		public C2S_Msg_ReadFriendPlot_Req()
		{
		}

		[ProtoMember(1)]
		public int PlotIndex;

		/// <summary>
		/// The reply returns both PlotIndex and Type, at tags 3 and 4.
		/// </summary>
		[ProtoMember(2)]
		public Proto_FriendType Type;
	}

	[ProtoContract()]
	public class S2C_Msg_ReadFriendPlot_Ret
	{
		public S2C_Msg_ReadFriendPlot_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int PlotIndex;

		[ProtoMember(4)]
		public Proto_FriendType Type;
	}

	[ProtoContract()]
	public class C2S_Msg_ReadFriendLetter_Req
	{
		public C2S_Msg_ReadFriendLetter_Req()
		{
		}

		[ProtoMember(1)]
		public Proto_FriendType Type;
	}

	[ProtoContract()]
	public class S2C_Msg_ReadFriendLetter_Ret
	{
		public S2C_Msg_ReadFriendLetter_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public Proto_FriendType Type;
	}

	[ProtoContract()]
	public class C2S_Msg_GuideFinish_Req
	{
		public C2S_Msg_GuideFinish_Req()
		{
		}

		/// <summary>
		/// GuideType is encoded as its integer value, same rule as the other enums.
		/// </summary>
		[ProtoMember(1)]
		public GuideType Type;

		[ProtoMember(2)]
		public int Gid;
	}

	[ProtoContract()]
	public class S2C_Msg_GuideFinish_Ret
	{
		public S2C_Msg_GuideFinish_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public GuideType Type;

		/// <summary>
		/// List of events returned with the reply; may decode as null when empty.
		/// </summary>
		[ProtoMember(4)]
		public List<Proto_EventItem> NotifyData;
	}

	[ProtoContract()]
	public class C2S_Msg_GetGoodsCount_Req
	{
		public C2S_Msg_GetGoodsCount_Req()
		{
		}

		/// <summary>
		/// The ids whose counts are asked for; an empty request list is not written and reaches the
		/// server as null.
		/// </summary>
		[ProtoMember(1)]
		public List<int> GidList;
	}

	[ProtoContract()]
	public class S2C_Msg_GetGoodsCount_Ret
	{
		public S2C_Msg_GetGoodsCount_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// protobuf-net writes a dictionary as repeated key/value entries; an empty map can decode
		/// as null.
		/// </summary>
		[ProtoMember(3)]
		public Dictionary<int, int> Gid2Count;
	}

	[ProtoContract()]
	public class C2S_Msg_CompoundSprite_Req
	{
		public C2S_Msg_CompoundSprite_Req()
		{
		}

		/// <summary>
		/// Two sprite uids; the reply repeats them as ReqSp1Uid and ReqSp2Uid at tags 3 and 4 and
		/// adds the resulting sprite at tag 5.
		/// </summary>
		[ProtoMember(1)]
		public int Sprite1Uid;

		[ProtoMember(2)]
		public int Sprite2Uid;
	}

	[ProtoContract()]
	public class S2C_Msg_CompoundSprite_Ret
	{
		public S2C_Msg_CompoundSprite_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		[ProtoMember(3)]
		public int ReqSp1Uid;

		[ProtoMember(4)]
		public int ReqSp2Uid;

		[ProtoMember(5)]
		public Proto_SpriteItem spItem;
	}

	/// <summary>
	/// Declares no serialized members, so its body is always empty.
	/// </summary>
	[ProtoContract()]
	public class S2C_Msg_UserInfo_Ret
	{
		public S2C_Msg_UserInfo_Ret()
		{
		}
	}

	[ProtoContract()]
	public class C2S_Msg_UpgradSpriteScene_Req
	{
		public C2S_Msg_UpgradSpriteScene_Req()
		{
		}
	}

	[ProtoContract()]
	public class S2C_Msg_UpgradSpriteScene_Ret
	{
		public S2C_Msg_UpgradSpriteScene_Ret()
		{
		}

		[ProtoMember(1)]
		public bool bSucc;

		[ProtoMember(2)]
		public string ErrorMsg;

		/// <summary>
		/// Plain ints at tags 3 and 4; zero values are not written.
		/// </summary>
		[ProtoMember(3)]
		public int Caption;

		[ProtoMember(4)]
		public int CostMoney;
	}

	[ProtoContract()]
	public class S2C_Msg_Disconnected_Notify
	{
		public S2C_Msg_Disconnected_Notify()
		{
		}

		/// <summary>
		/// The only field of this push; when null, the body is empty.
		/// </summary>
		[ProtoMember(1)]
		public string Msg;
	}
}
