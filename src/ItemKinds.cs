/*
 * Defines the game's item kinds: goods split into food, luck and tools, plus grass, incubators,
 * mail with attached items, map text-travel events, mystery-shop entries, payment records and
 * plant flowers. Almost every member first reads a static XLua DelegateBridge field, and when a
 * Lua patch has set it, forwards the call there and returns its result; otherwise the C# body
 * below runs. Factories look up config rows, either through ItemModel.GetCfgIndex or by scanning a
 * GameConfig table from index 1 to its count, and most return null when no row matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Goods built from a goods config row; a gid maps to one of three subclasses through
/// ItemModel.GetTypeByGid.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class GoodsItem : Item
{
	public GoodsItem() : base(0)
	{
		// A non-null bridge means a Lua patch replaces this constructor's body; the empty else
		// keeps the unpatched path doing nothing beyond the base call.
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public GoodsItem(int gid) : base(gid)
	{
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	/// <summary>
	/// A goods item is valid when its gid passes Item.IsValidGid and it still has stock, unless it
	/// is permanent.
	/// </summary>
	public override bool IsValid()
	{
		var bridge = __Hotfix0_IsValid;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp47(this);
		}
		else
		{
			if (!Item.IsValidGid(gid))
			{
				return false;
			}
			// Permanent items stay valid at any count, so a permanent item with count 0 still
			// passes.
			if (!permanent && count <= 0)
			{
				return false;
			}
			return true;
		}
	}
	/// <summary>
	/// Backed only by m_price, which GetPrice never reads or writes, so this value and the
	/// shop-config price can differ.
	/// </summary>
	public int price
	{
		get
		{
			var bridge = __Hotfix0_get_price;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return m_price;
			}
		}
		set
		{
			var bridge = __Hotfix0_set_price;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp101(this, value);
			}
			else
			{
				m_price = value;
			}
		}
	}
	/// <summary>
	/// Computed on each read from the goods config through GetPackDes, so it yields -1 when the gid
	/// has no goods row.
	/// </summary>
	public int packDesLbid
	{
		get
		{
			var bridge = __Hotfix0_get_packDesLbid;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return GetPackDes();
			}
		}
	}
	public int shopDesLbid
	{
		get
		{
			var bridge = __Hotfix0_get_shopDesLbid;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return GetShopDes();
			}
		}
	}
	/// <summary>
	/// Price from the first shop-table row whose Gid matches; 999999 comes back when no row
	/// matches.
	/// </summary>
	public int GetPrice()
	{
		var bridge = __Hotfix0_GetPrice;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp34(this);
		}
		else
		{
			cfg_Shop cfg = GetShopCfg(gid);
			if (cfg == null)
			{
				return 999999;
			}
			return cfg.Price;
		}
	}
	/// <summary>
	/// Returns -1 instead of throwing when the gid has no goods config, so callers must treat -1 as
	/// no description.
	/// </summary>
	public int GetPackDes()
	{
		var bridge = __Hotfix0_GetPackDes;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp34(this);
		}
		else
		{
			cfg_Goods cfg = GetGoodsCfg(gid);
			if (cfg == null)
			{
				return -1;
			}
			return cfg.DesPack;
		}
	}
	public int GetShopDes()
	{
		var bridge = __Hotfix0_GetShopDes;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp34(this);
		}
		else
		{
			cfg_Goods cfg = GetGoodsCfg(gid);
			if (cfg == null)
			{
				return -1;
			}
			return cfg.DesShop;
		}
	}
	/// <summary>
	/// Builds any GoodsItem subclass from goods config; returns null when the gid has no config
	/// row.
	/// </summary>
	public static T Create<T>(int gid, int count = 1) where T : GoodsItem, new()
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			bridge.InvokeSessionStart();
			bridge.InParam<int>(gid);
			bridge.InParam<int>(count);
			bridge.Invoke(1);
			return bridge.InvokeSessionEndWithResult<T>();
		}
		else
		{
			cfg_Goods cfg = GetGoodsCfg(gid);
			if (cfg == null)
			{
				return null;
			}
			// new T() uses the parameterless constructor, which leaves type unset, so callers such
			// as FoodItem.Create set type afterwards.
			T item = new T();
			item.gid = gid;
			item.nameLbid = cfg.DesName;
			item.permanent = cfg.permanent == 1;
			// Permanent goods ignore the requested count and get 999999; for example permanent = 1
			// with count 3 still gives 999999.
			item.count = item.permanent ? 999999 : count;
			item.bCanBy = false;
			return item;
		}
	}
	/// <summary>
	/// Chooses the subclass from the gid's ItemType; only Food, Luck and Tools produce an item.
	/// </summary>
	public static GoodsItem Create(int gid, int count = 1)
	{
		var bridge = __Hotfix1_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp410(gid, count);
		}
		else
		{
			ItemType itemType = ItemModel.GetTypeByGid(gid);
			GoodsItem item = null;
			switch (itemType)
			{
				case ItemType.Food:
					item = Create<FoodItem>(gid, count);
					break;
				case ItemType.Luck:
					item = Create<LuckItem>(gid, count);
					break;
				case ItemType.Tools:
					item = Create<ToolsItem>(gid, count);
					break;
				// Any other ItemType leaves item null, and null is returned.
				default:
					break;
			}
			if (item != null)
			{
				// Re-reads the type from the gid because the generic Create<T> does not assign it.
				item.type = ItemModel.GetTypeByGid(gid);
			}
			return item;
		}
	}
	/// <summary>
	/// Resolves the gid to a config type and index pair; if either stays at its -1 start value the
	/// lookup failed and null is returned.
	/// </summary>
	public static cfg_Goods GetGoodsCfg(int gid)
	{
		var bridge = __Hotfix0_GetGoodsCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp411(gid);
		}
		else
		{
			int cfgType = -1;
			int cfgIndex = -1;
			ItemModel.GetCfgIndex(gid, ref cfgType, ref cfgIndex);
			if (cfgType == -1 || cfgIndex == -1)
			{
				return null;
			}
			return GameConfig.Goods(cfgType, cfgIndex);
		}
	}
	/// <summary>
	/// Linear scan of shop table 1 from index 1 through Shop_Num(1) inclusive; the first row with a
	/// matching Gid wins, so later duplicates are never seen.
	/// </summary>
	public static cfg_Shop GetShopCfg(int gid)
	{
		var bridge = __Hotfix0_GetShopCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp412(gid);
		}
		else
		{
			int num = GameConfig.Shop_Num(1);
			for (int i = 1; i <= num; i++)
			{
				cfg_Shop cfg = GameConfig.Shop(1, i);
				if (cfg.Gid == gid)
				{
					return cfg;
				}
			}
			return null;
		}
	}
	/// <summary>
	/// Set by Create&lt;T&gt; from the config's permanent flag, where only a value of 1 counts as
	/// permanent.
	/// </summary>
	public long uid;
	public bool permanent;
	/// <summary>
	/// Create&lt;T&gt; always starts this at false.
	/// </summary>
	public bool bCanBy;
	private int m_price;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_get_price;
	private static XLua.DelegateBridge __Hotfix0_set_price;
	private static XLua.DelegateBridge __Hotfix0_get_packDesLbid;
	private static XLua.DelegateBridge __Hotfix0_get_shopDesLbid;
	private static XLua.DelegateBridge __Hotfix0_GetPrice;
	private static XLua.DelegateBridge __Hotfix0_GetPackDes;
	private static XLua.DelegateBridge __Hotfix0_GetShopDes;
	private static XLua.DelegateBridge __Hotfix0_IsValid;
	private static XLua.DelegateBridge __Hotfix0_Create;
	private static XLua.DelegateBridge __Hotfix1_Create;
	private static XLua.DelegateBridge __Hotfix0_GetGoodsCfg;
	private static XLua.DelegateBridge __Hotfix0_GetShopCfg;
}
/// <summary>
/// Food goods; the gid constructor stamps ItemType.Food before the bridge check, while the
/// parameterless one leaves type alone.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class FoodItem : GoodsItem
{
	public FoodItem()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public FoodItem(int gid) : base(gid)
	{
		type = ItemType.Food;
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	/// <summary>
	/// Hides GoodsItem.Create with the same signature, so a call through the GoodsItem name still
	/// goes to the dispatching base version.
	/// </summary>
	public static new FoodItem Create(int gid, int count = 1)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp413(gid, count);
		}
		else
		{
			FoodItem item = GoodsItem.Create<FoodItem>(gid, count);
			// Set here because Create<FoodItem> goes through the parameterless constructor, which
			// does not assign type.
			if (item != null) item.type = ItemType.Food;
			return item;
		}
	}
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_Create;
}
/// <summary>
/// Luck goods; built the same way as FoodItem, with ItemType.Luck.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class LuckItem : GoodsItem
{
	public LuckItem()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public LuckItem(int gid) : base(gid)
	{
		type = ItemType.Luck;
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	public static new LuckItem Create(int gid, int count = 1)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp414(gid, count);
		}
		else
		{
			LuckItem item = GoodsItem.Create<LuckItem>(gid, count);
			// Needed for the same reason as in FoodItem.Create: the generic path never assigns
			// type.
			if (item != null) item.type = ItemType.Luck;
			return item;
		}
	}
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_Create;
}
/// <summary>
/// Tools goods; built the same way as FoodItem, with ItemType.Tools.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class ToolsItem : GoodsItem
{
	public ToolsItem()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public ToolsItem(int gid) : base(gid)
	{
		type = ItemType.Tools;
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	public static new ToolsItem Create(int gid, int count = 1)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp415(gid, count);
		}
		else
		{
			ToolsItem item = GoodsItem.Create<ToolsItem>(gid, count);
			// The generic factory leaves type unset, so it is stamped as Tools here.
			if (item != null) item.type = ItemType.Tools;
			return item;
		}
	}
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_Create;
}
/// <summary>
/// Grass entry holding only an index and a luck flag; nothing links it to config.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class GrassItem
{
	/// <summary>
	/// Protected, so code outside the class hierarchy builds instances through Create.
	/// </summary>
	protected GrassItem()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	/// <summary>
	/// Unpatched, every grass item counts as valid.
	/// </summary>
	public bool IsValid()
	{
		var bridge = __Hotfix0_IsValid;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp47(this);
		}
		else
		{
			return true;
		}
	}
	public static GrassItem Create(int index, bool bLuck = false)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp416(index, bLuck);
		}
		else
		{
			return new GrassItem() { index = index, bLuck = bLuck };
		}
	}
	public int index;
	public bool bLuck;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_IsValid;
	private static XLua.DelegateBridge __Hotfix0_Create;
}
/// <summary>
/// Incubator state whose level and count fields are kept in encoded form.
/// </summary>
[Serializable]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class IncubatorItem : EncryptData
{
	/// <summary>
	/// The level, count and egg assignments go through the property setters, so they pass through
	/// ExXor and any patched setters before the constructor bridge runs.
	/// </summary>
	public IncubatorItem()
	{
		incubatorLv = 0;
		lastCount = 0;
		curSpriteEgg = new SpriteItem(0);
		lastEggCheckTime = 0L;
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	/// <summary>
	/// m_incubatorLv holds the value only as output from Extension.ExXor and is read back through
	/// the same call, so it should be changed through this property and not by writing the field.
	/// </summary>
	public int incubatorLv
	{
		get
		{
			var bridge = __Hotfix0_get_incubatorLv;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return Extension.ExXor(m_incubatorLv);
			}
		}
		set
		{
			var bridge = __Hotfix0_set_incubatorLv;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp101(this, value);
			}
			else
			{
				m_incubatorLv = Extension.ExXor(value);
			}
		}
	}
	/// <summary>
	/// Same encoding as incubatorLv, backed by m_lastCount.
	/// </summary>
	public int lastCount
	{
		get
		{
			var bridge = __Hotfix0_get_lastCount;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return Extension.ExXor(m_lastCount);
			}
		}
		set
		{
			var bridge = __Hotfix0_set_lastCount;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp101(this, value);
			}
			else
			{
				m_lastCount = Extension.ExXor(value);
			}
		}
	}
	public SpriteItem curSpriteEgg
	{
		get
		{
			var bridge = __Hotfix0_get_curSpriteEgg;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp417(this);
			}
			else
			{
				return m_curSpriteEgg;
			}
		}
		set
		{
			var bridge = __Hotfix0_set_curSpriteEgg;
			if (bridge != null)
			{
				bridge.__Gen_Delegate_Imp44(this, value);
			}
			else
			{
				m_curSpriteEgg = value;
			}
		}
	}
	/// <summary>
	/// Level 0 counts as not valid, so an incubator fresh from Create stays invalid until its level
	/// is raised.
	/// </summary>
	public bool IsValid()
	{
		var bridge = __Hotfix0_IsValid;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp47(this);
		}
		else
		{
			return incubatorLv > 0;
		}
	}
	/// <summary>
	/// True only when an egg exists and that egg reports itself valid; the constructor installs
	/// SpriteItem(0), so the result then depends on that egg's own IsValid.
	/// </summary>
	public bool IsHaveEgg()
	{
		var bridge = __Hotfix0_IsHaveEgg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp47(this);
		}
		else
		{
			return curSpriteEgg != null && curSpriteEgg.IsValid();
		}
	}
	/// <summary>
	/// Takes its display name from the level-1 upgrade row while leaving the level at 0.
	/// </summary>
	public static IncubatorItem Create(int index)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp418(index);
		}
		else
		{
			cfg_IncubatorUpgrade cfg = GetCfg(1);
			// Reads cfg.NameLbid with no null check, so level-1 upgrade config must exist.
			return new IncubatorItem() { incubatorLv = 0, nameLbid = cfg.NameLbid, index = index };
		}
	}

	/// <summary>
	/// Reads row lv of incubator upgrade table 1.
	/// </summary>
	public static cfg_IncubatorUpgrade GetCfg(int lv)
	{
		var bridge = __Hotfix0_GetCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp419(lv);
		}
		else
		{
			return GameConfig.IncubatorUpgrade(1, lv);
		}
	}
	public int nameLbid;
	public long lastEggCheckTime;
	public int index;
	/// <summary>
	/// Public and serialized, so it can be written directly, skipping the encoding the property
	/// applies.
	/// </summary>
	[UnityEngine.SerializeField]
	[EncryptFlag]
	public int m_incubatorLv;
	[EncryptFlag]
	[UnityEngine.SerializeField]
	private int m_lastCount;
	[UnityEngine.SerializeField]
	private SpriteItem m_curSpriteEgg;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_get_incubatorLv;
	private static XLua.DelegateBridge __Hotfix0_set_incubatorLv;
	private static XLua.DelegateBridge __Hotfix0_get_lastCount;
	private static XLua.DelegateBridge __Hotfix0_set_lastCount;
	private static XLua.DelegateBridge __Hotfix0_get_curSpriteEgg;
	private static XLua.DelegateBridge __Hotfix0_set_curSpriteEgg;
	private static XLua.DelegateBridge __Hotfix0_IsValid;
	private static XLua.DelegateBridge __Hotfix0_IsHaveEgg;
	private static XLua.DelegateBridge __Hotfix0_Create;
	private static XLua.DelegateBridge __Hotfix0_GetCfg;
}
/// <summary>
/// Mail message with a text body and a list of attached items.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MailItem
{
	public long uid;
	public MailType type;
	public string title;
	public string content;
	public FriendType friendType;
	public List<Item> itemList;
	public bool bRead;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_IsValid;
	private static XLua.DelegateBridge __Hotfix0_Create;
	private static XLua.DelegateBridge __Hotfix0_AddLuck;
	private static XLua.DelegateBridge __Hotfix0_AddItem;
	private static XLua.DelegateBridge __Hotfix0_GetCfg;
	public MailItem()
	{
		// Allocated here so AddLuck and AddItem can append without null checks.
		itemList = new List<Item>();
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	/// <summary>
	/// Mail is valid for any type other than MailType.None.
	/// </summary>
	public bool IsValid()
	{
		var bridge = __Hotfix0_IsValid;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp47(this);
		}
		else
		{
			return type != MailType.None;
		}
	}
	/// <summary>
	/// Fills title and content from the first mail config row of this type; with no matching row
	/// both stay null while type is still set.
	/// </summary>
	public static MailItem Create(MailType type)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp420(type);
		}
		else
		{
			MailItem mail = new MailItem();
			mail.type = type;
			cfg_Mail cfg = GetCfg(type);
			if (cfg != null)
			{
				mail.title = LanguageModel.GetLabel(cfg.MailTitleLbid);
				mail.content = LanguageModel.GetLabel(cfg.MailContentLbid);
			}
			return mail;
		}
	}

	/// <summary>
	/// Attaches one luck item built from the fixed gid 200001 and returns this mail so calls can be
	/// chained.
	/// </summary>
	public MailItem AddLuck()
	{
		var bridge = __Hotfix0_AddLuck;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp168(this);
		}
		else
		{
			LuckItem luck = LuckItem.Create(200001, 1);
			itemList.Add(luck);
			return this;
		}
	}
	/// <summary>
	/// Items whose IsValid is false are dropped silently and no error reaches the caller.
	/// </summary>
	public void AddItem(Item t)
	{
		var bridge = __Hotfix0_AddItem;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp44(this, t);
		}
		else
		{
			if (!t.IsValid())
			{
				return;
			}
			itemList.Add(t);
		}
	}
	/// <summary>
	/// Scans mail table 1 from index 1 through Mail_Num(1) inclusive, comparing the enum's integer
	/// value with each row's MailType.
	/// </summary>
	public static cfg_Mail GetCfg(MailType type)
	{
		var bridge = __Hotfix0_GetCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp421(type);
		}
		else
		{
			int mailType = (int)type;
			int num = GameConfig.Mail_Num(1);
			for (int i = 1; i <= num; i++)
			{
				cfg_Mail cfg = GameConfig.Mail(1, i);
				if (cfg.MailType == mailType)
				{
					return cfg;
				}
			}
			return null;
		}
	}
}
/// <summary>
/// One step of a map text-travel sequence; it has no hotfix bridges, so its code always runs as
/// written.
/// </summary>
public class MapTTEventItem
{
	public int index;
	public MapTTEventType evtType;
	public int select;
	public int[] lbid;
	public long targetTimestamp;
	public List<Item> prizeList;
	public bool hasPostcard;
	public FriendType frdType;
	public MapTTEventItem()
	{
	}
	/// <summary>
	/// Fills lbid according to evtType; an evtType matching none of the five branches leaves lbid
	/// null.
	/// </summary>
	public static MapTTEventItem Create(MapTTType map, int theme, MapTTEventType evtType, long targetTimestamp, int eventIdx = 0, bool hasPostcard = false, FriendType frdType = FriendType.None)
	{
		MapTTEventItem item = new MapTTEventItem();
		item.prizeList = new List<Item>();
		item.evtType = evtType;
		item.targetTimestamp = targetTimestamp;
		item.hasPostcard = hasPostcard;
		item.frdType = frdType;
		cfg_MapTextTravel cfg = GetCfg(map, theme);
		if (evtType == MapTTEventType.Start)
		{
			item.lbid = new int[1];
			item.lbid[0] = cfg.StartLbid;
		}
		else if (evtType == MapTTEventType.Text)
		{
			item.lbid = new int[1];
			// Text and Prize events fall back to 0 when eventIdx runs past the config array,
			// unlike Select, which indexes directly.
			item.lbid[0] = TryGetLbid(cfg.TextEventLbid, eventIdx);
		}
		else if (evtType == MapTTEventType.Prize)
		{
			item.lbid = new int[1];
			item.lbid[0] = TryGetLbid(cfg.PrizeEventLbid, eventIdx);
		}
		else if (evtType == MapTTEventType.Select)
		{
			// Fixed layout: 0 is the prompt, 1 and 2 are the A and B choice labels, 3 and 4 are
			// the A and B endings; all five arrays must be longer than eventIdx.
			item.lbid = new int[5];
			item.lbid[0] = cfg.SelectEventStartLbid[eventIdx];
			item.lbid[1] = cfg.SelectAEventItemLbid[eventIdx];
			item.lbid[2] = cfg.SelectBEventItemLbid[eventIdx];
			item.lbid[3] = cfg.SelectAEventEndLbid[eventIdx];
			item.lbid[4] = cfg.SelectBEventEndLbid[eventIdx];
		}
		else if (evtType == MapTTEventType.End)
		{
			item.lbid = new int[1];
			// Uses the first end label unless there is a postcard and a friend type; otherwise the
			// index is the enum value minus one, so a FriendType value of 2 reads EndLbid[1].
			if (!item.hasPostcard || item.frdType == FriendType.None)
			{
				item.lbid[0] = cfg.EndLbid[0];
			}
			else
			{
				var friendIndex = (int)item.frdType - 1;
				item.lbid[0] = cfg.EndLbid[friendIndex];
			}
		}

		return item;
	}
	/// <summary>
	/// select is 0 for no choice, 1 for A and 2 for B; any other value makes all three checks
	/// false.
	/// </summary>
	public bool IsSelectNone()
	{
		return select == 0;
	}
	public bool IsSelectA()
	{
		return select == 1;
	}
	public bool IsSelectB()
	{
		return select == 2;
	}
	/// <summary>
	/// Returns 0 when index is at or past the array length, for example index 3 on a 3-element
	/// array.
	/// </summary>
	private static int TryGetLbid(int[] arr, int index)
	{
		return index < arr.Length ? arr[index] : 0;
	}
	/// <summary>
	/// The map enum's integer value selects the config table and theme selects the row.
	/// </summary>
	public static cfg_MapTextTravel GetCfg(MapTTType map, int theme)
	{
		int type = (int)map;
		var cfg = GameConfig.MapTextTravel(type, theme);
		return cfg;
	}
}
/// <summary>
/// Entry in a mystery shop; price and ticket price come from the caller, not from config.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class MysteryShopItem : Item
{
	public MysteryShopItem() : base(0)
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public MysteryShopItem(int gid) : base(gid)
	{
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	public int desLbid
	{
		get
		{
			var bridge = __Hotfix0_get_desLbid;
			if (bridge != null)
			{
				return bridge.__Gen_Delegate_Imp34(this);
			}
			else
			{
				return GetDesLbid();
			}
		}
	}
	/// <summary>
	/// Returns -1 when the gid has no mystery-shop row.
	/// </summary>
	public int GetDesLbid()
	{
		var bridge = __Hotfix0_GetDesLbid;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp34(this);
		}
		else
		{
			cfg_MysteryShop cfg = GetCfg(gid);
			if (cfg == null)
			{
				return -1;
			}
			return cfg.MysteryDesLbid;
		}
	}
	/// <summary>
	/// Returns null when the gid has no mystery-shop row; the new entry always starts not sold out.
	/// </summary>
	public static MysteryShopItem Create(int gid, int price, int priceTicket, int count = 1)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp422(gid, price, priceTicket, count);
		}
		else
		{
			cfg_MysteryShop cfg = GetCfg(gid);
			if (cfg == null)
			{
				return null;
			}
			return new MysteryShopItem(gid) { price = price, priceTicket = priceTicket, count = count, bSoldOut = false, nameLbid = cfg.NameLbid };
		}
	}
	/// <summary>
	/// Linear scan of mystery-shop table 1 from index 1 through the count; the first matching Gid
	/// wins.
	/// </summary>
	public static cfg_MysteryShop GetCfg(int gid)
	{
		var bridge = __Hotfix0_GetCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp423(gid);
		}
		else
		{
			int num = GameConfig.MysteryShop_Num(1);
			for (int i = 1; i <= num; i++)
			{
				cfg_MysteryShop cfg = GameConfig.MysteryShop(1, i);
				if (cfg.Gid == gid)
				{
					return cfg;
				}
			}
			return null;
		}
	}
	public int uid;
	public bool bSoldOut;
	public int price;
	public int priceTicket;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_get_desLbid;
	private static XLua.DelegateBridge __Hotfix0_GetDesLbid;
	private static XLua.DelegateBridge __Hotfix0_Create;
	private static XLua.DelegateBridge __Hotfix0_GetCfg;
}
/// <summary>
/// Plain payment record of order, token and data strings.
/// </summary>
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class PayItem
{
	public string order;
	public string token;
	public string data;
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	public PayItem()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
}
/// <summary>
/// Plant flower item; both constructors stamp ItemType.PlantFlower, so Create need not set type.
/// </summary>
[Serializable]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PlantFlowerItem : Item
{
	public PlantFlowerItem() : base(0)
	{
		type = ItemType.PlantFlower;
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	public PlantFlowerItem(int gid) : base(gid)
	{
		type = ItemType.PlantFlower;
		var bridge = _c__Hotfix1_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, gid);
		}
		else
		{
		}
	}
	/// <summary>
	/// Builds the gid by adding kind to 1500000, so kind 7 gives gid 1500007, and then creates one
	/// item.
	/// </summary>
	public static PlantFlowerItem CreateByKind(int kind)
	{
		var bridge = __Hotfix0_CreateByKind;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp424(kind);
		}
		else
		{
			int gid = 1500000 + kind;
			return Create(gid, 1);
		}
	}
	/// <summary>
	/// Always returns an item; when the gid has no plant config, nameLbid keeps its default.
	/// </summary>
	public static PlantFlowerItem Create(int gid, int count = 1)
	{
		var bridge = __Hotfix0_Create;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp425(gid, count);
		}
		else
		{
			PlantFlowerItem item = new PlantFlowerItem();
			item.gid = gid;
			item.count = count;
			cfg_Plant cfg = PlantFlowerHelper.GetCfg(gid);
			if (cfg != null)
			{
				item.nameLbid = cfg.NameLbId;
			}
			return item;
		}
	}
	/// <summary>
	/// Adds num to count as given, so a negative num lowers it.
	/// </summary>
	public void AddCount(int num)
	{
		var bridge = __Hotfix0_AddCount;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp101(this, num);
		}
		else
		{
			count += num;
		}
	}
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge _c__Hotfix1_ctor;
	private static XLua.DelegateBridge __Hotfix0_CreateByKind;
	private static XLua.DelegateBridge __Hotfix0_Create;
	private static XLua.DelegateBridge __Hotfix0_AddCount;
}
/// <summary>
/// Static helpers for plant-flower icon paths and config lookup.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class PlantFlowerHelper
{
	public PlantFlowerHelper()
	{
		var bridge = _c__Hotfix0_ctor;
		if (bridge != null)
		{
			bridge.__Gen_Delegate_Imp4(this);
		}
		else
		{
		}
	}
	/// <summary>
	/// Joins the gid onto a fixed resource path, so gid 1500007 gives
	/// "PlantFlower/PlantFlower_1500007".
	/// </summary>
	public static string GetPlantFlowerIcon(int gid)
	{
		var bridge = __Hotfix0_GetPlantFlowerIcon;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp155(gid);
		}
		else
		{
			return "PlantFlower/PlantFlower_" + gid;
		}
	}
	/// <summary>
	/// Applies the same 1500000 offset as PlantFlowerItem.CreateByKind, so kind and gid resolve to
	/// the same icon.
	/// </summary>
	public static string GetPlantFlowerIconByKind(int kind)
	{
		var bridge = __Hotfix0_GetPlantFlowerIconByKind;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp155(kind);
		}
		else
		{
			int gid = 1500000 + kind;
			return "PlantFlower/PlantFlower_" + gid;
		}
	}
	/// <summary>
	/// Same type and index lookup as GoodsItem.GetGoodsCfg, but reads the plant table; either index
	/// left at -1 yields null.
	/// </summary>
	public static cfg_Plant GetCfg(int gid)
	{
		var bridge = __Hotfix0_GetCfg;
		if (bridge != null)
		{
			return bridge.__Gen_Delegate_Imp426(gid);
		}
		else
		{
			int cfgType = -1;
			int cfgIndex = -1;
			ItemModel.GetCfgIndex(gid, ref cfgType, ref cfgIndex);
			if (cfgIndex == -1 || cfgType == -1)
			{
				return null;
			}
			return GameConfig.Plant(cfgType, cfgIndex);
		}
	}
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_GetPlantFlowerIcon;
	private static XLua.DelegateBridge __Hotfix0_GetPlantFlowerIconByKind;
	private static XLua.DelegateBridge __Hotfix0_GetCfg;
}
