/*
 * Holds one row of friend settings as public readonly fields; with no constructor, the values can
 * only be set by reflection and otherwise stay 0 or null.
 */
using UnityEngine;

public class cfg_Friend

{
	public readonly int id;
	public readonly string Name;
	public readonly int VisitorProp;
	public readonly int NameLbId;
	public readonly int IntroLbId; 
	public readonly int BgStoryLbId; 
	public readonly int LetterTitle; 
	public readonly int LetterBody; 
	public readonly int VisiteLimit;
	public readonly int NormalVisitLimit;
	public readonly int LikingGoodId;
}
