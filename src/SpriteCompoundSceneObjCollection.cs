/*
 * Static registries of spawned scene objects: sprites keyed by uid, plus lists of live flowers,
 * energy items and experience items. Each creation method instantiates a prefab, fills its
 * component's fields, adds it to its collection and sets the destroy callback to remove it from
 * its list before forwarding to the caller's callback. InstSprite loads asynchronously and
 * registers the sprite on completion; the other methods load synchronously and return null when
 * the prefab is missing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 合成精灵场景对象集合
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class SpriteCompoundSceneObjCollection
{
	public static Dictionary<int, SpriteControl> spriteDic = new Dictionary<int, SpriteControl>();
	public static List<FlowerControl> flowerSceneList = new List<FlowerControl>();
	public static List<EnegyControl> enegySceneList = new List<EnegyControl>();
	public static List<ExpControl> expSceneList = new List<ExpControl>();

	//创建精灵
	public static void InstSprite(
		Transform parent,
		int gid, int lv, int uid,
		Action<GameObject> onComplete = null)
	{
		var path = SpriteHelper.GetSpScenePath(gid, lv) + ".prefab";
		ResourcesMgr.LoadAssetAsync<GameObject>(path, (temp) => 
		{
			// The parent may be destroyed while the load is pending; then nothing is instantiated
			// or registered and onComplete is not called.
			if (parent == null)
				return;

			var go = GameObject.Instantiate(temp);
			go.transform.localPosition = Vector3.zero;
			go.name = uid.ToString();

			go.transform.ExSetParent(parent);
			go.transform.ExSetActive(true);
			var spCon = go.GetComponent<SpriteControl>();
			spCon.uid = uid;
			spCon.gid = gid;
			spCon.lv = lv;
			// Indexer assignment replaces an earlier sprite under the same uid instead of throwing
			// as Add would.
			spriteDic[uid] = spCon;
			if (onComplete != null)
				onComplete(go);
		});
	}

	public static FlowerControl CreateSceneFlower(int gid, Action<FlowerControl> onDestroy)
	{
		var temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/flower_scene_item.prefab");
		if (temp == null)
			return null;

		var trans = GameObject.Instantiate(temp).transform;
		trans.ExSetIconLimit(gid);

		var flowerCon = trans.ExComponet<FlowerControl>();

		flowerCon.gid = gid;
		flowerCon.name = gid.ToString();
		flowerCon.OnDestroyCallbakc = (fl) =>
		{
			flowerSceneList.Remove(fl);
			if (onDestroy != null)
				onDestroy(fl);
		};

		flowerSceneList.Add(flowerCon);
		return flowerCon;
	}
	public static FlowerControl DropSceneFlower(int gid, Action<FlowerControl> onDestroy, Transform parent)
	{
		var fl = CreateSceneFlower(gid, onDestroy);

		fl.transform.ExSetParent(parent);
		// Starts at the last UI touch point in world space before choosing a landing spot around
		// it.
		fl.transform.position = UICamera.lastWorldPosition;
		fl.transform.ExBoxActive(false);
		// Adds a random offset inside a circle of radius 100 local units, e.g. start (0,0) plus
		// (30,-40) gives (30,-40); CheckPosInvalidate pulls it onto the area's nearest point if
		// outside.
		var target = (Vector2)fl.transform.localPosition + UnityEngine.Random.insideUnitCircle * 100;
		target = fl.CheckPosInvalidate(target);

		fl.PlayFlowerDropAnimation(target, () =>
		{
			// The box switched off before the drop is switched back on only once the drop
			// animation completes.
			fl.transform.ExBoxActive(true);
		});
		fl.transform.ExPlayFadeInOut(false, () =>
		{
			GameObject.Destroy(fl.gameObject);
		}, 1f, 5f);

		return fl;
	}

	public static EnegyControl CreateEnegy(int gid, Action<EnegyControl> onDestroy)
	{
		var temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/enegy_scene_item.prefab");
		if (temp == null)
			return null;
		// The energy item displays and stores the sprite config's SpriteEnegyGid, not the gid
		// passed in.
		var enegyGid = SpriteCompoundItem.GetCfg(gid).SpriteEnegyGid;
		var trans = GameObject.Instantiate(temp).transform;
		trans.ExSetIconLimit(enegyGid);

		var enegyCon = trans.ExComponet<EnegyControl>();

		enegyCon.gid = enegyGid;
		enegyCon.name = temp.name;
		enegyCon.OnDestroyCallbakc = (enegy) =>
		{
			enegySceneList.Remove(enegy);
			if (onDestroy != null)
				onDestroy(enegy);
		};

		enegySceneList.Add(enegyCon);
		return enegyCon;
	}

	public static ExpControl CreateExp(int exp, Action<ExpControl> onDestroy)
	{
		var temp = ResourcesMgr.LoadAsset<GameObject>("Prefab/Item/exp_scene_item.prefab");
		if (temp == null)
			return null;
		var trans = GameObject.Instantiate(temp).transform;

		var expCon = trans.ExComponet<ExpControl>();

		expCon.exp = exp;
		expCon.name = temp.name;
		expCon.OnDestroyCallbakc = (item) =>
		{
			expSceneList.Remove(item);
			if (onDestroy != null)
				onDestroy(item);
		};

		expSceneList.Add(expCon);
		return expCon;
	}
}
