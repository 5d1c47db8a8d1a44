/*
 * A single wide row of game-wide settings, read as public readonly fields; with no constructor,
 * they stay 0 or null unless filled by reflection. Most values are ints, ResearchTime is the only
 * double, and several tables are int arrays.
 */
using UnityEngine;
public class cfg_Common
{
	public readonly int id;
	public readonly int GrassCount;
	public readonly int LuckGrassGid;
	public readonly int fLuckGrassProb;
	public readonly int TicketNum;
	public readonly int GrassOnePrice;
	public readonly int SoundProb;
	public readonly int RareSoundProb;
	public readonly int DairyProb;
	/// <summary>
	/// Array fields such as LottleProb may be null; readonly stops the field from being reassigned
	/// but not its elements from being written.
	/// </summary>
	public readonly int[] LottleProb;
	public readonly int TitleProb;
	public readonly int SpeacialProb;
	public readonly int SpriteEggProb;
	public readonly int SeedBaseProb;
	public readonly int CheckGarLandTime;
	public readonly int FProb;
	public readonly int BaseLiking;
	public readonly int TravelMoney;  
	public readonly int AreaPostcardCount;
	public readonly int VIPDayProfit;
	public readonly int LockIncuPrice;
	public readonly int IncuEggSpeakProb;
	public readonly int MysteryShopProb;
	public readonly int MysteryShopCount;
	public readonly int[] TouchRewardPro;
	public readonly int[] TipCount;
	public readonly int[] TipRewardPro;
	public readonly int[] TipHammerCount;
	public readonly int[] TipTicketCount;
	public readonly int SignGiftGid;
	public readonly int ContinueSignMoney;
	public readonly int PlantPostcardCount;
	public readonly int SpritePostcardCount;
	/// <summary>
	/// Fert1Time to Fert3Time and SpLv1CollectTime to SpLv4CollectTime are separate fields, so
	/// callers must map a level number to its field by hand, for example level 2 to Fert2Time.
	/// </summary>
	public readonly int Fert1Time;
	public readonly int Fert2Time;
	public readonly int Fert3Time;
	public readonly int SpLv1CollectTime;
	public readonly int SpLv2CollectTime;
	public readonly int SpLv3CollectTime;
	public readonly int SpLv4CollectTime;
	public readonly int FlowerAddTime;
	public readonly int[] FlowerAmuletPool;
	/// <summary>
	/// A double, unlike every other scalar here, so storing it in an int needs an explicit cast
	/// that drops the fraction.
	/// </summary>
	public readonly double  ResearchTime;
	public readonly int ResearchPostcardProp;
	/// <summary>
	/// This Min/Max pair and the ones below it are not checked for order.
	/// </summary>
	public readonly int EachFlowerGainMoneyMin;
	public readonly int EachFlowerGainMoneyMax;
	public readonly int ResearchGainAmuletMax;
	public readonly int ResearchGainAmuletProp;
	public readonly int ResearchGainManuneProp;
	public readonly int ResearchGainManuneMax;
	public readonly int SpeedUpFlowerMinProp;
	public readonly int SpeedUpFlowerMaxProp;
	public readonly int UnlockSpResearchLv;
	public readonly int UnLockFlResearLv;
	public readonly int NextRequsFlowerLerpMin;
	public readonly int NextRequsFlowerLerpMax;
	public readonly int NextRequsSpriteLerpMin;
	public readonly int NextRequsSpriteLerpMax;
	public readonly int ColletSSInter;
	/// <summary>
	/// The lengths of both study arrays are not tied to any level count field.
	/// </summary>
	public readonly int[] PlantStudyFlowerNeed;
	public readonly int[] SpriteStudyEnegyNeed;
	public readonly int GiftOfAdPointLV1;
	public readonly int GiftOfAdPointLV2;
	public readonly int GiftOfAdPointLV3;
}
