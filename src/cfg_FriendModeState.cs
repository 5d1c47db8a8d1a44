/// <summary>
/// One mode row with money and ticket Min/Max bounds plus a mood id array; nothing here checks that
/// Min is at most Max.
/// </summary>
public class cfg_FriendModeState
{
		public readonly int id;
        public readonly string ModeDes;
        public readonly int ModeLuckProp;
        public readonly int MoneyMin;
        public readonly int MoneyMax;
        public readonly int TicketMin;
        public readonly int TicketMax;
        public readonly int[] MoodLbids;
}
