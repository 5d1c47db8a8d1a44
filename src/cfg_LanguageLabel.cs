/// <summary>
/// One row of the LanguageLabel table: the texts of one language, the row key being the
/// LanguageType value. LanguageModel reads the text of label id N from the field lb_N by
/// reflection, so a label needs both a field here and a column of that name in the table.
/// Only the labels the start screens ask for are here: logo, loading, login and their message
/// boxes, the default nickname and the loading tips.
/// </summary>
public class cfg_LanguageLabel
{
    public readonly int id;
    public readonly string lb_120;
    public readonly string lb_126;
    public readonly string lb_166;
    public readonly string lb_342;
    public readonly string lb_343;
    public readonly string lb_344;
    public readonly string lb_345;
    public readonly string lb_349;
    public readonly string lb_374;
    public readonly string lb_376;
    public readonly string lb_378;
    public readonly string lb_400;
    public readonly string lb_401;
    public readonly string lb_402;
    public readonly string lb_403;
    // loading tips (GamePlayTips.TipsLb)
    public readonly string lb_5000001;
    public readonly string lb_5000002;
    public readonly string lb_5000003;
}
