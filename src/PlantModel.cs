/*
 * Static helpers that read and change the player's garden state held in the shared PlayerData
 * singleton: the plant list, the seed count and a per-type manure count array. Lookups scan the
 * list for a plant whose index field matches, so that index is an identifier, not a list position.
 * Only AddManureNum calls Save; the other setters change memory alone.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// XLua attributes make these members callable from Lua and mark the class for stateless hotfix
/// patching.
/// </summary>
[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class PlantModel : MonoBehaviour {
	public PlantModel() {
	}

	public static List<PlantItem> GetPlantList() {
		return Singleton<PlayerData>.Instance.plant.GetList();
	}

	public static bool HaveSeed() {
		return Singleton<PlayerData>.Instance.plant.seedCount > 0;
	}

	public static void AddPlant(PlantItem item) {
		Singleton<PlayerData>.Instance.plant.Add(item);
	}

	/// <summary>
	/// Returns the first plant whose index field equals the argument, or null when none does.
	/// </summary>
	public static PlantItem GetPlantItemByIndex(int index) {
		List<PlantItem> plantList = GetPlantList();
		for (int i = 0, imax = plantList.Count; i < imax; i++)
		{
			if (plantList[i].index == index) {
				return plantList[i];
			}
		}
		return null;
	}

	/// <summary>
	/// targetIndex starts at Count as a not-found marker; the loop does not break, so with
	/// duplicate index fields the last match is removed. Returns null if nothing matched.
	/// </summary>
	public static PlantItem RemovePlant(int index) {
		PlantItem item = null;
		List<PlantItem> plants = Singleton<PlayerData>.Instance.plant.GetList();
		int targetIndex = plants.Count;
		for (int i = 0, imax = plants.Count; i < imax; i++) {
			if (plants[i].index == index) {
				targetIndex = i;
			}
		}
		if (targetIndex != plants.Count) {
			item = plants[targetIndex];
			Singleton<PlayerData>.Instance.plant.RemoveAt(targetIndex);
		}
		return item;
	}

	public static void FertPlant(int index, int manureLv) {
		List<PlantItem> plantList = Singleton<PlayerData>.Instance.plant.GetList();
		for (int i = 0, imax = plantList.Count; i < imax; i++)
		{
			if (plantList[i].index == index) {
				
			}
		}
	}

	public static int GetSeedNum() {
		return Singleton<PlayerData>.Instance.plant.seedCount;
	}

	/// <summary>
	/// A zero count returns early; a negative count subtracts seeds.
	/// </summary>
	public static void AddSeedNum(int count = 1) {
		if (count == 0)
		{
			return;
		}
		Singleton<PlayerData>.Instance.plant.seedCount += count;
	}

	public static int GetManureCount(int index) {
		return Singleton<PlayerData>.Instance.plant.manureCount[index];
	}

	public static void AddManureNum(int index, int count = 1) {
		Singleton<PlayerData>.Instance.plant.manureCount[index] += count;
		Singleton<PlayerData>.Instance.Save();
	}

	public static bool CanCollectAll() {
		List<PlantItem> plantList = GetPlantList();
		for (int i = 0, imax = plantList.Count; i < imax; i++)
		{
			if (plantList[i].status == PlantStatus.Mature) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Checks only the first three manure types.
	/// </summary>
	public static bool HasManure() {
		int[] manures = Singleton<PlayerData>.Instance.plant.manureCount;
		if (manures[0] > 0) {
			return true;
		}
		if (manures[1] > 0) {
			return true;
		}
		if (manures[2] > 0) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Treats toManureTime as seconds and formats it as hh:mm:ss; e.g. 3725 gives 1 hour with 125
	/// left, then 2 minutes and 5 seconds, so 01:02:05. Hours of 100 or more print with three
	/// digits.
	/// </summary>
	public static string GetPlantTimer(int index) {
		PlantItem item = GetPlantItemByIndex(index);
		int time = item.toManureTime;
        int hour = time / 3600;
        time = time % 3600;
        int minute = time / 60;
        int second = time % 60;
        return hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");
	}
}
