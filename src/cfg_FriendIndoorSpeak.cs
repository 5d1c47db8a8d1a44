/// <summary>
/// Pairs a friend type with two id arrays; nothing ties their lengths together.
/// </summary>
public class cfg_FriendIndoorSpeak
{
		public readonly int friendType;
        public readonly string friendDes;
        public readonly int[] indoorSpeakLbids;
        public readonly int[] MRoleResponseLbids;
}
