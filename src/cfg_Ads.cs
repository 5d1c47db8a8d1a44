/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : Ads.csv
*/

public class cfg_Ads
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (string/Des)
	/// </summary>
	public readonly string Des;
	/// <summary>
	/// (int/Gid)
	/// </summary>
	public readonly int Gid;
	/// <summary>
	/// (int?[]/Count)
	/// </summary>
	public readonly int[] Count;
	/// <summary>
	/// (int/ProbWeight)
	/// </summary>
	public readonly int ProbWeight;
	/// <summary>
	/// Nothing is assigned here. Des and Count stay null and the int fields stay 0 until filled
	/// from Ads.csv.
	/// </summary>
	public cfg_Ads()
	{
	}
}
