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
    // research, map travel, postcards, share and save
    public readonly string lb_14;
    public readonly string lb_111;
    public readonly string lb_112;
    public readonly string lb_143;
    public readonly string lb_231;
    public readonly string lb_232;
    public readonly string lb_317;
    public readonly string lb_4000042;
    public readonly string lb_4000043;
    public readonly string lb_4000044;
    public readonly string lb_1401001;
    public readonly string lb_1401002;
    public readonly string lb_1401003;
    public readonly string lb_1401004;
    public readonly string lb_1401011;
    public readonly string lb_1401012;
    public readonly string lb_1401013;
    public readonly string lb_1401014;
    public readonly string lb_1401021;
    public readonly string lb_1401022;
    public readonly string lb_1401023;
    public readonly string lb_1401031;
    public readonly string lb_1401032;
    public readonly string lb_1401033;
    public readonly string lb_1401041;
    public readonly string lb_1401042;
    public readonly string lb_1401101;
    public readonly string lb_1401102;
    public readonly string lb_1401103;
    public readonly string lb_1401104;
    public readonly string lb_1401105;
    public readonly string lb_1401106;
    public readonly string lb_1401107;
    public readonly string lb_1401108;
    public readonly string lb_1401109;
    // loading tips (GamePlayTips.TipsLb)
    public readonly string lb_5000001;
    public readonly string lb_5000002;
    public readonly string lb_5000003;
    // indoor room and incubator
    public readonly string lb_46;
    public readonly string lb_40;
    public readonly string lb_300380;
    public readonly string lb_284;
    public readonly string lb_285;
    public readonly string lb_286;
    public readonly string lb_279;
    public readonly string lb_3000004;
    public readonly string lb_3000005;
    public readonly string lb_3000023;
    public readonly string lb_3000027;
    public readonly string lb_1200101;
    public readonly string lb_1200102;
    public readonly string lb_1200103;
    public readonly string lb_1200201;
    public readonly string lb_1200202;
    public readonly string lb_1200301;
    public readonly string lb_1200302;
    public readonly string lb_1200303;
    public readonly string lb_1200304;
    public readonly string lb_1200401;
    public readonly string lb_1200402;
    public readonly string lb_1200403;
    public readonly string lb_1200404;
    public readonly string lb_1200501;
    public readonly string lb_1200502;
    public readonly string lb_1200503;
    public readonly string lb_1200504;
    public readonly string lb_1200505;
    public readonly string lb_1200601;
    public readonly string lb_1200602;
    public readonly string lb_1200603;
    public readonly string lb_1200701;
    public readonly string lb_1200702;
    public readonly string lb_1200703;
    public readonly string lb_1200801;
    public readonly string lb_1200802;
    public readonly string lb_1200803;
    public readonly string lb_1200901;
    public readonly string lb_1200902;
    public readonly string lb_1200903;
    public readonly string lb_1200904;
    public readonly string lb_1201001;
    public readonly string lb_1201002;
    public readonly string lb_1201003;
    public readonly string lb_1201004;
    public readonly string lb_1201005;
    public readonly string lb_1201006;
    public readonly string lb_1201007;
    public readonly string lb_1201008;
    public readonly string lb_1201009;
    public readonly string lb_1201010;
    public readonly string lb_1201101;
    public readonly string lb_1201102;
    public readonly string lb_1201103;
    public readonly string lb_1201104;
    public readonly string lb_1201201;
    public readonly string lb_1201202;
    public readonly string lb_1201203;
}
