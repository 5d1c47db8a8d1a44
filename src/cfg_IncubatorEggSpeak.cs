/// <summary>
/// Minimal row: an id and one SpeakLbid int, both readonly.
/// </summary>
public class cfg_IncubatorEggSpeak
{
		public readonly int id;
		public readonly int SpeakLbid;
}
