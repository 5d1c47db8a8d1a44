/*
 * One goods row of plain readonly values: travel and money arrays, a pair of ticket bounds and
 * several probability ints, none of them validated here.
 */
using UnityEngine;
public class cfg_Goods
{
	public readonly int id;
    public readonly string name;
	public readonly int Gid;
	public readonly int DesName;
	public readonly int DesShop;
	public readonly int DesPack;
	/// <summary>
	/// readonly fixes only the array reference, so TravelTime's elements can still be overwritten,
	/// and the array may be null if never filled.
	/// </summary>
	public readonly int[] TravelTime;
	public readonly int[] MoneyCount;
	public readonly int SpeacialLerp;
	public readonly int SpeacialProb;
	/// <summary>
	/// Nothing here keeps TicketCountMin at or below TicketCountMax.
	/// </summary>
	public readonly int TicketCountMin;
	public readonly int TicketCountMax;
	public readonly int VoiceGainProb;
	public readonly int VoiceLuckProb;
	public readonly int DairyGainProb;
	public readonly int DairyLuckProb;
	public readonly int permanent;
	public readonly int TravelFriendLiking;
	public readonly int PostCardCount;
	public readonly int AreaPostcardProb;
	public readonly int SeedProbGain;
	public readonly int SpriteEggProbGain;
	public readonly int FriendProb;
	public readonly int[] MeetFriend;
}
