/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : Ball.csv
*/

public class cfg_Ball
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (int/BallLv)
	/// </summary>
	public readonly int BallLv;
	/// <summary>
	/// (float/xSpeed)
	/// </summary>
	public readonly float xSpeed;
	/// <summary>
	/// (float/ySpeed)
	/// </summary>
	public readonly float ySpeed;
	/// <summary>
	/// (float/yAcc)
	/// </summary>
	public readonly float yAcc;
	/// <summary>
	/// (float/rSpeed)
	/// </summary>
	public readonly float rSpeed;
	/// <summary>
	/// The constructor sets nothing, so every speed and acceleration value stays 0f unless a loader
	/// writes the readonly fields.
	/// </summary>
	public cfg_Ball()
	{
	}
}
