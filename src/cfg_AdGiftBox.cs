/*
Generate rule: Generate By C#/TypeScript Csv Converter
source file   : AdGiftBox.csv
*/

public class cfg_AdGiftBox
{	
	/// <summary>
	/// (int/Lv)
	/// </summary>
	public readonly int Lv;
	/// <summary>
	/// (int?[]/TicketCount)
	/// </summary>
	public readonly int[] TicketCount;
	/// <summary>
	/// (int/SpriteEggProp)
	/// </summary>
	public readonly int SpriteEggProp;
	/// <summary>
	/// (int?[]/ManuneCount)
	/// </summary>
	public readonly int[] ManuneCount;
	/// <summary>
	/// (int?[]/HarmmerCount)
	/// </summary>
	public readonly int[] HarmmerCount;
	/// <summary>
	/// (int?[]/SeedCount)
	/// </summary>
	public readonly int[] SeedCount;
	/// <summary>
	/// (int/GiftBoxPrice)
	/// </summary>
	public readonly int GiftBoxPrice;
	/// <summary>
	/// Readonly fields without initializers keep 0 or null unless set through reflection. Columns
	/// typed int?[] in the summaries are declared int[] here.
	/// </summary>
	public cfg_AdGiftBox()
	{
	}
}
