/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : BlastBall_Server.csv
*/

public class cfg_BlastBall_Server
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (int/AtkBase)
	/// </summary>
	public readonly int AtkBase;
	/// <summary>
	/// (int/AtkSpBase)
	/// </summary>
	public readonly int AtkSpBase;
	/// <summary>
	/// (int/MoveSpBase)
	/// </summary>
	public readonly int MoveSpBase;
	/// <summary>
	/// (int/EnergyBonusBase)
	/// </summary>
	public readonly int EnergyBonusBase;
	/// <summary>
	/// (int/AtkAddCostBase)
	/// </summary>
	public readonly int AtkAddCostBase;
	/// <summary>
	/// (int/AtkSpAddCostBase)
	/// </summary>
	public readonly int AtkSpAddCostBase;
	/// <summary>
	/// (int/MoveSpAddCostBase)
	/// </summary>
	public readonly int MoveSpAddCostBase;
	/// <summary>
	/// (int/EnergyBonusBaseAddCostBase)
	/// </summary>
	public readonly int EnergyBonusBaseAddCostBase;
	/// <summary>
	/// The constructor assigns nothing, so each base value and add cost stays 0 until the readonly
	/// fields are filled from BlastBall_Server.csv.
	/// </summary>
	public cfg_BlastBall_Server()
	{
	}
}
