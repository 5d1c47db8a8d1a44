/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : Comments.csv
*/

public class cfg_Comments
{	
	/// <summary>
	/// (int/id)
	/// </summary>
	public readonly int id;
	/// <summary>
	/// (int/commentsMoney)
	/// </summary>
	public readonly int commentsMoney;
	/// <summary>
	/// (int/commentsShowMin)
	/// </summary>
	public readonly int commentsShowMin;
	/// <summary>
	/// With an empty constructor, id, commentsMoney and commentsShowMin stay 0 unless set through
	/// reflection.
	/// </summary>
	public cfg_Comments()
	{
	}
}
