/*
 * Mirrors the player's postcards from the server into the shared PlayerData singleton and offers
 * lookups, deletion and object creation for them. Fetch and remove each send a request and wait
 * for a reply handler registered in the static constructor. Only a successful reply changes the
 * local list, and each handler then raises its event whether or not it succeeded. DeletePhoto
 * therefore only asks the server, and the card leaves the local list when the remove reply
 * arrives.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp(XLua.GenFlag.No), Hotfix(XLua.HotfixFlag.Stateless)]
public class PhotoModel
{
	/// <summary>
	/// Raised after each fetch reply with the success flag and the server's error text.
	/// </summary>
	public static event Action<bool, string> OnGetPostcard;

	/// <summary>
	/// Raised after each remove reply, on failure as well as success.
	/// </summary>
	public static event Action<bool, string> OnRemovePostcard;

	static PhotoModel()
	{
		NetManager.Instance.AddListener<S2C_Msg_GetPostcard_Ret>(new Action<int, S2C_Msg_GetPostcard_Ret>(GetPostcardRet));
		NetManager.Instance.AddListener<S2C_Msg_RemovePostcard_Ret>(new Action<int, S2C_Msg_RemovePostcard_Ret>(RemovePostcardRet));
	}

	public static void GetPostcardReq()
	{
		C2S_Msg_GetPostcard_Req rpkg = new C2S_Msg_GetPostcard_Req();
		NetManager.Instance.SendPkg(rpkg);
	}

	private static void GetPostcardRet(int cmd, S2C_Msg_GetPostcard_Ret ret)
	{
		if (ret.bSucc)
		{
			// A successful reply replaces the whole collection; a failed one leaves the previous
			// cards untouched.
			Singleton<PlayerData>.Instance.postcards.Clear();
			if (ret.Postcard != null)
			{
				for (int i = 0; i < ret.Postcard.Count; i++)
				{
					Proto_PostcardItem proto_PostcardItem = ret.Postcard[i];
					// Each server type picks its own factory and constructor arguments, and the
					// plot index field is reused for several kinds.
					if (proto_PostcardItem.Type == Proto_PostcardType.Story)
					{
						PlotPostcardItem item = PlotPostcardItem.Create(proto_PostcardItem.Uid, (FriendType)proto_PostcardItem.Friend, proto_PostcardItem.plotIdx);
						Singleton<PlayerData>.Instance.postcards.Add(item);
						continue;
					}
					if (proto_PostcardItem.Type == Proto_PostcardType.Area)
					{
						AreaPostcardItem item2 = AreaPostcardItem.Create(proto_PostcardItem.Uid, proto_PostcardItem.Theme, (FriendType)proto_PostcardItem.Friend);
						Singleton<PlayerData>.Instance.postcards.Add(item2);
						continue;
					}
					if (proto_PostcardItem.Type == Proto_PostcardType.Plant)
					{
						PlantPostcardItem item3 = PlantPostcardItem.Create(proto_PostcardItem.Uid, proto_PostcardItem.plotIdx);
						Singleton<PlayerData>.Instance.postcards.Add(item3);
						continue;
					}
					if (proto_PostcardItem.Type == Proto_PostcardType.Sprite)
					{
						SpritePostcardItem item4 = SpritePostcardItem.Create(proto_PostcardItem.Uid, proto_PostcardItem.plotIdx);
						Singleton<PlayerData>.Instance.postcards.Add(item4);
						continue;
					}
					if (proto_PostcardItem.Type == Proto_PostcardType.MapTravel)
					{
						// Map travel cards convert the friend value through
						// S2CDataStructSW.ToFriendType, while the other kinds cast it directly to
						// FriendType, and the theme is cast to MapTTType.
						MapTTPostcardItem item5 = MapTTPostcardItem.Create(proto_PostcardItem.Uid, (MapTTType)proto_PostcardItem.Theme, proto_PostcardItem.plotIdx, S2CDataStructSW.ToFriendType(proto_PostcardItem.Friend));
						Singleton<PlayerData>.Instance.postcards.Add(item5);
						continue;
					}
					// Any type not matched above, including values unknown to this code, becomes a
					// normal card built from the reply's layer list.
					NormalPostcardItem item6 = NormalPostcardItem.Create(proto_PostcardItem.Uid, proto_PostcardItem.Theme, (FriendType)proto_PostcardItem.Friend, proto_PostcardItem.layers.ToArray());
					Singleton<PlayerData>.Instance.postcards.Add(item6);
				}
			}
		}
		if (PhotoModel.OnGetPostcard != null)
		{
			PhotoModel.OnGetPostcard(ret.bSucc, ret.ErrorMsg);
		}
	}

	public static void RemovePostcardReq(long uid)
	{
		C2S_Msg_RemovePostcard_Req rpkg = new C2S_Msg_RemovePostcard_Req
		{
			PostcardUID = uid
		};
		NetManager.Instance.SendPkg(rpkg);
	}

	public static void RemovePostcardRet(int cmd, S2C_Msg_RemovePostcard_Ret ret)
	{
		if (ret.bSucc)
		{
			// Removes the card by the UID the server echoes back, not by the one that was sent.
			Singleton<PlayerData>.Instance.postcards.RemoveByUid(ret.PostcardUID);
		}
		if (PhotoModel.OnRemovePostcard != null)
		{
			PhotoModel.OnRemovePostcard(ret.bSucc, ret.ErrorMsg);
		}
	}

	public static PostcardData GetPhotoData()
	{
		return Singleton<PlayerData>.Instance.postcards;
	}

	public static PostcardItem GetPostcardByUid(int uid)
	{
		// Returns the first card with that uid, found through the collection's Find.
		return Singleton<PlayerData>.Instance.postcards.Find((PostcardItem card) => card.uid == uid);
	}

	public static List<PostcardItem> GetPostcardByType(PostcardType type)
	{
		// Returns every card of the given type.
		return Singleton<PlayerData>.Instance.postcards.FindAll((PostcardItem card) => card.postcardType == type);
	}

	public static void DeletePhoto(int uid)
	{
		// Sends the remove request only; the card stays local until a successful reply.
		RemovePostcardReq(uid);
	}

	public static void DeletePhoto(PostcardItem card)
	{
		RemovePostcardReq(card.uid);
	}

	public static void GetPhotoObj(PostcardItem card, Action<GameObject> onComplete)
	{
		// Hands the card to PostcardHelper, which delivers the built GameObject through
		// onComplete.
		PostcardHelper.GetPostcardObj(card, onComplete);
	}
}
