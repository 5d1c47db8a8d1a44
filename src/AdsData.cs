
/// <summary>
/// Ad-watching state kept as a data block: an availability flag and two point counts.
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class AdsData : DataBlockBase
{
	public AdsData()
	{
		this.canWatchAds = false;
	}

	public bool canWatchAds;

	public int adsPoint;

	public int adsDayPoint;
}
