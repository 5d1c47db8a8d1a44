/*
 * Fetches a cfg_Font by id from GameConfig, always under tree id 1.
 */
using UnityEngine;
using XLua;

/// <summary>
/// font 字体
/// </summary>
[Hotfix]
[LuaCallCSharp(GenFlag.No)]
public class FontUtil
{
    public static cfg_Font GetFontCfg(int id)
    {
        int treeId = 1;
        cfg_Font fontCfg = GameConfig.Font(treeId,id);
        return fontCfg;
    }
}
