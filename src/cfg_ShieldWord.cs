/// <summary>
/// One row of the ShieldWord table (Common/CsvFile/ShieldWord.csv.bytes): a word that names must
/// not carry. Rows sit under index 1 with keys 1 to the row count.
/// </summary>
public class cfg_ShieldWord
{
	public readonly int id;
	public readonly string Word;
}
