/*
 * A container of title items that also keeps the currently selected title.
 */
using System;
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class TitleData : Container<TitleItem>
{
    public TitleData()
    {
        // Sets the current title without adding any item. Init both adds an item and resets the
        // current title.
        currentTitle = TitleItem.Create(11000001);
    }
    public void Init()
    {
        TitleItem title = TitleItem.Create(1100001);
        Add(title);
        currentTitle = TitleItem.Create(11000001);
    }
    public TitleItem currentTitle;
}
