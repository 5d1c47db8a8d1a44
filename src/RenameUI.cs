/*
 * Lets the player edit the role's nickname. Open fills the input with the current name and also
 * uses that name as its placeholder. OkBtn rejects an empty name; otherwise it stores the result
 * of RoleModel.Rename as the nickname and closes the popup. A rename response arriving while the
 * popup is open is handled by OnRenameRole: on success it saves the typed name, and on failure it
 * shows an error dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 改名界面
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class RenameUI : PopUIBase
{
    [SerializeField]
    private UIInput m_nameInput;
    public override void Init()
    {
        base.Init();
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // Open subscribes and Close unsubscribes, so each open adds exactly one handler.
        RoleModel.RenameRoleOver += OnRenameRole;
        Refresh();
    }

    public override void Close()
    {
        base.Close();
        RoleModel.RenameRoleOver -= OnRenameRole;
    }

    void OnRenameRole(bool abSucc, string ErrorMsg)
    {
        Debug.Log("注册名字响应！！");
        if (abSucc)
        {
            // The name is read from the input at the moment the response arrives.
            Singleton<PlayerData>.Instance.role.nickName = m_nameInput.value;
            Singleton<PlayerData>.Instance.Save();
        }
        else
        {
            var win = GlobalMonoSingleton<WindowManager>.Instance.OpenWindow(WindowDef.MessageBoxUI) as MessageBoxUI;
            // The error dialog has an empty title, label 46 as its text, and only an OK button.
            win.Refresh(string.Empty, LanguageModel.GetLabel(46), MessageBoxType.MB_Ok);
        }
    }

    public override void Refresh()
    {
        base.Refresh();
        m_nameInput.value = RoleModel.GetName();
        m_nameInput.defaultText = m_nameInput.value;
    }

    /// <summary>
    /// ok按钮事件
    /// </summary>
    public void OkBtn()
    {
        if (string.IsNullOrEmpty(m_nameInput.value))
        {
            MessageBoxHelper.HandleErr("名字不能为空");
        }
        else
        {
            Singleton<PlayerData>.Instance.role.nickName = RoleModel.Rename(m_nameInput.value);
            Close();
        } 
    }

    /// <summary>
    /// 名字输入值改变
    /// </summary>
    public void NameInputChange()
    {
        // Only Environment.NewLine is removed; where that value is "\n", the input "Ann\nBo"
        // becomes "AnnBo".
        m_nameInput.value = m_nameInput.value.Replace(Environment.NewLine, string.Empty);
    }

    /// <summary>
    /// OnClick_ok_btn
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    IEnumerator OnClick_ok_btn(Hashtable param)
    {
        OkBtn();
        yield return null;
    }
}
