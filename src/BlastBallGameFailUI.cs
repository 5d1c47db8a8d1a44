/*
 * Game-over pop-up for the blast ball game. Each exit through Close clears the game objects
 * through BlastBallGameManager.ClearAllObjects. After that, the main-menu button reopens the
 * mode-select window and the restart button reopens BlastBallSliderUI.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using CSProto;
using UnityEngine;
using XLua;


[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class BlastBallGameFailUI : PopUIBase
{
    
	public BlastBallGameFailUI() {}
	

	/// 窗口初始化
	/// - 可在此添加ScrollView的实现代理
	/// - 添加子ui
	/// - 添加一些该ui特有的信息
	/// - 参数parseTable的key是required
	/// - 如果ui有子节点不想被nguiauotmate把anchors干掉，那么就把子节点放到一个空节点下
	public override void Init()
	{
		base.Init();


		var parseTable = new string[]{};
        
        
		ParserNeedTrans(parseTable);
	}

	/// 窗口打开
	public override void Open(object[] param)
	{
		base.Open(param);
		Refresh();
	}

	/// 窗口关闭
	/// - 添加一些在窗口运行时临时添加或改变的信息的清除
	public override void Close()
	{
        // The clearing runs before base.Close, so it happens on every button path that calls
        // Close.
        GlobalMonoSingleton<BlastBallGameManager>.Instance.ClearAllObjects();
		base.Close();
	}

	/// 窗口彻底卸载
	/// - 删除动态创建的对象
	/// - 取消事件监听
	public override void UnInit()
	{
		base.UnInit();
	}
    
	/// 界面刷新
	public override void Refresh()
	{
		base.Refresh();
	}
    

    #region Event Function
    
    /// 点击系统设置按钮
    IEnumerator OnClick_setting_btn() {
        yield break;
    }

    /// 点击关闭按钮
    IEnumerator OnClick_close_btn() {
        // Goes back to the previous scene without calling Close.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(null);
        yield break;
    }

    /// 点击返回主菜单
    IEnumerator OnClick_main_menu() {
        
        Close();
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallChoosePatternUI);
        yield break;
    }

    /// 点击重新开始游戏按钮
    IEnumerator OnClick_restart() {
        // Restart leaves gamePattern unchanged, so the pattern chosen earlier stays on the manager
        // for the new round.
        Close();

        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);

        yield break;
    }
	#endregion
}
