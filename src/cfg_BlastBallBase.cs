/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : BlastBallBase.csv
*/

public class cfg_BlastBallBase
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (float/BallHeightMax)
	/// </summary>
	public readonly float BallHeightMax;
	/// <summary>
	/// (float/BallHeightMin)
	/// </summary>
	public readonly float BallHeightMin;
	/// <summary>
	/// (float/GameBottomPos)
	/// </summary>
	public readonly float GameBottomPos;
	/// <summary>
	/// (int/ScreenBallMaxCountBase)
	/// </summary>
	public readonly int ScreenBallMaxCountBase;
	/// <summary>
	/// (int/RandBallCountBase)
	/// </summary>
	public readonly int RandBallCountBase;
	/// <summary>
	/// (float/ExploreAdValue)
	/// </summary>
	public readonly float ExploreAdValue;
	/// <summary>
	/// (float/LandAdRateBase)
	/// </summary>
	public readonly float LandAdRateBase;
	/// <summary>
	/// (int/FighterShootWave)
	/// </summary>
	public readonly int FighterShootWave;
	/// <summary>
	/// (float/BulletSpeed)
	/// </summary>
	public readonly float BulletSpeed;
	/// <summary>
	/// With an empty constructor, all ten readonly fields start at 0 or 0f. Heights, bottom
	/// position and rates are float; the counts and the shoot wave are int.
	/// </summary>
	public cfg_BlastBallBase()
	{
	}
}
