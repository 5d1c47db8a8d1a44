/*
 * Mode-select pop-up for the blast ball game. Each pattern button writes 1 or 2 into
 * BlastBallGameManager.gamePattern, opens BlastBallSliderUI and then closes this window. The close
 * button goes back to the previous scene instead.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using CSProto;
using UnityEngine;
using XLua;


[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class BlastBallChoosePatternUI : PopUIBase
{
    
	public BlastBallChoosePatternUI() {}
	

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
        // LoadLastScene is given null, and this window's Close is not called on this path.
        GlobalMonoSingleton<SceneManager>.Instance.LoadLastScene(null);
        yield break;
    }

    /// 点击模式一按钮
    IEnumerator OnClick_pattern_1() {
        // The pattern is set on the shared manager before the slider window opens; this window
        // keeps no copy of it.
        GlobalMonoSingleton<BlastBallGameManager>.Instance.gamePattern = 1;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        // This window closes only after the next one has been opened.
        Close();
        yield break;
    }

    /// 点击模式二按钮
    IEnumerator OnClick_pattern_2() {
        GlobalMonoSingleton<BlastBallGameManager>.Instance.gamePattern = 2;
        GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.BlastBallSliderUI);
        Close();
        yield break;
    }

    /// 点击商店按键
    IEnumerator OnClick_shop() {
        yield break;
    }
	#endregion
}
