/********************************************************************
	purpose:   挂载参数定义
	mark:      引擎底层框架使用，SDK 开发者无需关注
	note:      引擎升级可能会覆盖修改内容, 请知悉
*********************************************************************/

using UnityEngine;

/// <summary>
/// Serializable lets Unity save posNode and uicmType within whichever component holds this record.
/// </summary>
[System.Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class CMUIHookParam
{
    //挂载节点，[ 不配置则为默认挂载节点，Canvas下的ModeRoot]
    public GameObject posNode;

    //挂载的cmui 节点名字，需要动态挂载的节点名字
    public string uicmType;
}
