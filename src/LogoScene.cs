/*
 * Splash scene: opening it stops the background music and starts a coroutine that plays the logo
 * sound after half a second, then loads the loading scene two seconds later.
 */
using XLua;

using System.Collections;
using System.Collections.Generic;

using UnityEngine;

[Hotfix]
[LuaCallCSharp]
public class LogoScene : SceneBase
{
	public override void Init ()
	{
		base.Init();
		ParserNeedTrans(new string[0]);
	}
	
	public override void Open()
	{
		base.Open();

		GlobalMonoSingleton<MusicManager>.Instance.StopBG();
		StartCoroutine(LoadLoading());
		Refresh();
	}
	
	
	public override void Close()
	{
		base.Close();
		
	}
	
	public override void UnInit()
	{
		base.UnInit();
	}
	
	public override void Refresh()
	{
		base.Refresh();
	}
	
	//开场音效结束加载下一场景
	IEnumerator LoadLoading()
	{
		yield return new WaitForSeconds(0.5f);
		GlobalMonoSingleton<MusicManager>.Instance.PlaySE ("LogoScene/logo_scene", true);
		yield return new WaitForSeconds (2.0f);
		// This fires 2.5 seconds after Open, whatever the sound's length.
		GlobalMonoSingleton<SceneManager>.Instance.LoadScene(SceneType.LoadingScene);
	}

}
