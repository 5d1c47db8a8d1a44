/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : AdGiftOther.csv
*/

public class cfg_AdGiftOther
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (int?[]/BasePoint)
	/// </summary>
	public readonly int[] BasePoint;
	/// <summary>
	/// (int?[]/PropList)
	/// </summary>
	public readonly int[] PropList;
	/// <summary>
	/// (int?[]/multiple)
	/// </summary>
	public readonly int[] multiple;
	/// <summary>
	/// (int/DayPointMax)
	/// </summary>
	public readonly int DayPointMax;
	/// <summary>
	/// The empty constructor assigns nothing, so id, DayPointMax and the three arrays stay 0 or
	/// null unless a loader sets them.
	/// </summary>
	public cfg_AdGiftOther()
	{
	}
}
