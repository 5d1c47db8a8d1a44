/// <summary>
/// Config table index constants: a table row group is picked by language, and the client ships
/// its tables in group 1.
/// </summary>
public static class LangType
{
    public const int Language_CHT = 1;
}
