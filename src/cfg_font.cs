/// <summary>
/// Font row; color is raw text that callers must parse themselves.
/// </summary>
public class cfg_Font
{
    public readonly int id;
	public readonly string fontName;
	public readonly int fontSize;
	public readonly string color;
    public readonly int stroke;
}
