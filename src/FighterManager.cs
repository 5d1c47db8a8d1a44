/*
 * Loads a fighter prefab by kind and spawns a fighter under the manager's fighter root, keeping
 * the last one spawned in curFighter.
 */
using UnityEngine;
using DataModel;
using XLua;

//fighter
[Hotfix]
[LuaCallCSharp]
public class FighterManager{
	private const string fighterPath= "Prefab/BlastBall/Fighter/";

	private int FighterKind;

	private GameObject m_temp;

	public Transform curFighter;

	public void SetFightKind(int kind){
		FighterKind = kind;
		//load asset
		m_temp=ResourcesMgr.LoadAsset<GameObject> (fighterPath+"fighter_"+kind.ToString()+".prefab");
	}

	public Transform AddFighter(){
		if (m_temp == null) {
			Debug.LogError ("未找到该类型的fighter");
			return null;
		}
		curFighter = GameObject.Instantiate<GameObject> (m_temp).transform;
		curFighter.parent = GlobalMonoSingleton<BlastBallGameManager>.Instance.GetFighterRoot();
		curFighter.localScale = Vector3.one;
		// With a centred collider its bottom edge rests on bottomPos: bottomPos -4 and collider
		// height 1 give y -3.5.
		curFighter.localPosition = new Vector3(0,Singleton<PlayerData>.Instance.blastBallData.bottomPos+curFighter.ExComponet<BoxCollider2D> ().size.y/2f,0);

		FighterController fightCtrl = curFighter.ExComponet<FighterController> ();
		return curFighter;
	}

	public void Clear(){
		curFighter = null;
	}

}
