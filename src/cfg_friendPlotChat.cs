/// <summary>
/// One plot chat row: unlockLiking and unlockName ints, title and content ids, then 75 numbered
/// fields from Plot_1 to Plot_75. The plots are separate readonly ints rather than an array. Code
/// that walks them in order must build each name, for example "Plot_" + 3, and read it by
/// reflection or a switch. A row that needs a 76th plot needs a new field. Slots that are never
/// filled stay 0.
/// </summary>
public class cfg_FriendPlotChat
{
		public readonly int id;
        public readonly string NameDes;
        public readonly int unlockLiking;
        public readonly int unlockName;
        public readonly int TitleLbid;
        public readonly int ContentLbid;
        public readonly int Plot_1;
        public readonly int Plot_2;
        public readonly int Plot_3;
        public readonly int Plot_4;
        public readonly int Plot_5;
        public readonly int Plot_6;
        public readonly int Plot_7;
        public readonly int Plot_8;
        public readonly int Plot_9;
        public readonly int Plot_10;
        public readonly int Plot_11;
        public readonly int Plot_12;
        public readonly int Plot_13;
        public readonly int Plot_14;
        public readonly int Plot_15;
        public readonly int Plot_16;
        public readonly int Plot_17;
        public readonly int Plot_18;
        public readonly int Plot_19;
        public readonly int Plot_20;
        public readonly int Plot_21;
        public readonly int Plot_22;
        public readonly int Plot_23;
        public readonly int Plot_24;
        public readonly int Plot_25;
        public readonly int Plot_26;
        public readonly int Plot_27;
        public readonly int Plot_28;
        public readonly int Plot_29;
        public readonly int Plot_30;
        public readonly int Plot_31;
        public readonly int Plot_32;
        public readonly int Plot_33;
        public readonly int Plot_34;
        public readonly int Plot_35;
        public readonly int Plot_36;
        public readonly int Plot_37;
        public readonly int Plot_38;
        public readonly int Plot_39;
        public readonly int Plot_40;
        public readonly int Plot_41;
        public readonly int Plot_42;
        public readonly int Plot_43;
        public readonly int Plot_44;
        public readonly int Plot_45;
        public readonly int Plot_46;
        public readonly int Plot_47;
        public readonly int Plot_48;
        public readonly int Plot_49;
        public readonly int Plot_50;
        public readonly int Plot_51;
        public readonly int Plot_52;
        public readonly int Plot_53;
        public readonly int Plot_54;
        public readonly int Plot_55;
        public readonly int Plot_56;
        public readonly int Plot_57;
        public readonly int Plot_58;
        public readonly int Plot_59;
        public readonly int Plot_60;
        public readonly int Plot_61;
        public readonly int Plot_62;
        public readonly int Plot_63;
        public readonly int Plot_64;
        public readonly int Plot_65;
        public readonly int Plot_66;
        public readonly int Plot_67;
        public readonly int Plot_68;
        public readonly int Plot_69;
        public readonly int Plot_70;
        public readonly int Plot_71;
        public readonly int Plot_72;
        public readonly int Plot_73;
        public readonly int Plot_74;
        public readonly int Plot_75;
}
