/*
 * Runs one BlastBall round: Init caches the child roots and builds or adopts the ball manager,
 * fighter manager and pools, StartGame sets a level and spawns the fighter, and GameSuc or
 * GameFail reports the result, then opens its window after three seconds. The coin and effect
 * pools and the fighter manager read the roots back through Instance, so Init must run before they
 * produce objects. ClearAllObjects resets all bookkeeping and destroys everything under the roots.
 */
using UnityEngine;
using System.Collections;
using XLua;
using DataModel;

[Hotfix]
[LuaCallCSharp]
public class BlastBallGameManager : GlobalMonoSingleton<BlastBallGameManager>
{
	/// <summary>
	/// Moves to ToStart in Init and Processing in StartGame; on a result it becomes Succ, or Pause
	/// and then Fail, three seconds later.
	/// </summary>
	public BlastBallGameState state;
	public int gamePattern = (int)BlastBallGameType.Normal;

	public BallManager ballManager;
	public FighterManager fighterManager;
	public BulletPool bulletPool;

	public LandEffectPool landEffectPool;
	public BombEffectPool bombEffectPool;

	public CoinPool coinPool;

	public TipPool tipPool;

	private Transform fighterRoot;
	private Transform ballRoot;
	private Transform bulletRoot;
	private Transform landEffectRoot;
	private Transform bombEffectRoot;
	private Transform coinRoot;
	private Transform tipRoot;
		
	/// <summary>
	/// The manager's object is made by Instance, not from a prefab, so the roots Init looks for are
	/// made here when it has none.
	/// </summary>
	protected override void Awake ()
	{
		base.Awake ();
		foreach (var root in new[] { "fighter_root", "ball_root", "bullet_root", "land_effect_root", "bomb_effect_root", "coin_root", "tip_root" }) {
			// Only missing roots are created, so existing ones are kept without duplicates.
			if (transform.Find (root) == null) {
				new GameObject (root).transform.SetParent (transform, false);
			}
		}
	}

	// Use this for initialization
	protected override void Init ()
	{
		base.Init ();
		// Roots are cached before any pool is touched, since coin and effect pool Get calls read
		// them back through the manager.
		fighterRoot = transform.ExChild ("fighter_root");
		ballRoot = transform.ExChild ("ball_root");
		bulletRoot = transform.ExChild ("bullet_root");
		landEffectRoot = transform.ExChild ("land_effect_root");
		bombEffectRoot = transform.ExChild ("bomb_effect_root");
		coinRoot = transform.ExChild ("coin_root");
		tipRoot = transform.ExChild ("tip_root");

		// Either way the reference ends up taken from ballRoot: a missing one goes through
		// ExAddMisCom, and an assigned one is replaced by what ExComponet returns there.
		if (ballManager == null) {
			ballManager = ballRoot.ExAddMisCom<BallManager> ();
		} else {
			ballManager = ballRoot.ExComponet<BallManager> ();
		}

		//fighter
		if (fighterManager == null) {
			// A new fighter manager starts on the base fighter kind so AddFighter has a prefab; an
			// assigned one keeps its kind.
			fighterManager = new FighterManager ();
			fighterManager.SetFightKind ((int)BlastBallFigterType.BaseFighter);
		}
		//bullet
		if (bulletPool == null) {
			bulletPool = new BulletPool ();
			bulletPool.SetBulletKind ((int)BlastBallBulletType.BaseBullet);
		}
		if (landEffectPool == null) {
			landEffectPool = new LandEffectPool ();
		}

		if (bombEffectPool == null) {
			bombEffectPool = new BombEffectPool ();
		}

		if (coinPool == null) {
			coinPool = new CoinPool ();
		}
		if (tipPool == null) {
			tipPool = new TipPool ();
		}

		state = BlastBallGameState.ToStart;
	}

	public void StartGame(){
		// Needs Init first; if no fighter prefab loaded, AddFighter logs an error and places
		// nothing, yet state still becomes Processing.
		ballManager.SetRandLv ();
		fighterManager.AddFighter ();
		state = BlastBallGameState.Processing;
	}

	public void GameSuc(){
		BlastBallModel.PassLevelReq ();
		StartCoroutine (WaitSuc ());
	}

	IEnumerator WaitSuc(){
		yield return new WaitForSeconds (3f);
		state = BlastBallGameState.Succ;
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow (WindowDef.BlastBallGameSucUI);
	}

	public void GameFail(){
		// Pause is set before the wait, unlike GameSuc, which leaves the state unchanged until it
		// sets Succ.
		state = BlastBallGameState.Pause;
		BlastBallModel.FailLevelReq ();
		// Strictly greater only: a score equal to the best leaves it as it is.
		if (Singleton<PlayerData>.Instance.blastBallData.score >Singleton<PlayerData>.Instance.blastBallData.bestScore) {
			Singleton<PlayerData>.Instance.blastBallData.bestScore = Singleton<PlayerData>.Instance.blastBallData.score;
		}
		StartCoroutine (WaitFail ());
	}

	IEnumerator WaitFail(){
		yield return new WaitForSeconds (3f);
		state = BlastBallGameState.Fail;
		GlobalMonoSingleton<WindowManager>.Instance.OpenWindow (WindowDef.BlastBallGameFailUI);
	}

	public Transform GetFighterRoot(){
		return fighterRoot;
	}
	public Transform GetBallRoot(){
		return ballRoot;
	}
	public Transform GetBulletRoot(){
		return bulletRoot;
	}
	public Transform GetLandEffectRoot(){
		return landEffectRoot;
	}
	public Transform GetBombEffectRoot(){
		return bombEffectRoot;
	}
	public Transform GetCoinRoot(){
		return coinRoot;
	}
	public Transform GetTipRoot(){
		return tipRoot;
	}

	/// <summary>
	/// Pool and manager bookkeeping is reset first; the loops below then destroy the actual
	/// objects, including those the lists tracked.
	/// </summary>
	public void ClearAllObjects(){
		bulletPool.Clear ();
		landEffectPool.Clear ();
		bombEffectPool.Clear ();
		ballManager.Clear ();
		fighterManager.Clear ();
		coinPool.Clear ();
		tipPool.Clear();

		// Each child is walked from the last index and detached before the deferred Destroy, so
		// the root reports no children at once.
		for (int i = fighterRoot.childCount - 1; i >= 0; i--) {
			Transform tran = fighterRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = ballRoot.childCount - 1; i >= 0; i--) {
			Transform tran = ballRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = bulletRoot.childCount - 1; i >= 0; i--) {
			Transform tran = bulletRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = landEffectRoot.childCount - 1; i >= 0; i--) {
			Transform tran = landEffectRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = bombEffectRoot.childCount - 1; i >= 0; i--) {
			Transform tran = bombEffectRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = coinRoot.childCount - 1; i >= 0; i--) {
			Transform tran = coinRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}
		for (int i = tipRoot.childCount - 1; i >= 0; i--) {
			Transform tran = tipRoot.GetChild (i);
			tran.parent = null;
			GameObject.Destroy (tran.gameObject);
		}

	}

	public Transform ProduceCoin(){
		// Coin value is fighterAdMoney times a random factor between 0.1 and 2, truncated: 100
		// times 0.555 gives 55, while 5 times 0.15 gives 0.
		float random = RandomUtil.RandomFloat (0.1f, 2f);
		int count = (int)(Singleton<PlayerData>.Instance.blastBallData.fighterAdMoney * random);
		Transform tran = coinPool.Get();
		tran.ExComponet<CoinController> ().SetCoinLv ((int)BlastBallCoinType.Gold,count);
		return tran;
	}

	public void AddMoney(int count){
		BlastBallModel.AddBlastBallMoney (count);
		var scene=GlobalMonoSingleton<SceneManager>.Instance.GetCurScene<BlastBallScene> ();
		scene.RefreshMoney ();
	}

}
