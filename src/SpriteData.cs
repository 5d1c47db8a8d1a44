/*
 * Fills a container with one empty sprite item per configured sprite egg as soon as it is
 * constructed. It also keeps a compound scene level that starts at 1.
 */
using System;
using UnityEngine;
[Serializable]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class SpriteData : Container<SpriteItem>
{
    public int compoundSceneLv = 1;

    public SpriteData()
    {
        Init();
    }
    public void Init()
    {
        int nCount = GameConfig.SpriteEgg_Num(LangType.Language_CHT);
        // Egg config indices are 1-based, so the loop runs from 1 to nCount inclusive. A count of
        // 0 leaves the container empty.
        for (int i = 1; i <= nCount; i++)
        {
            cfg_SpriteEgg temKey = GameConfig.SpriteEgg(LangType.Language_CHT,i);

            SpriteItem temitem = SpriteItem.CreateEmpty(temKey.Gid);
            this.Add(temitem);
        }
    }

    public SpriteItem SeparateItem(int gid, int count = 1)
    {
        return base.SeparateItem(gid, count, false);
    }

    public void ClearEgg()
    {
        for (int i = 0; i < count; i++)
        {
            SpriteItem item = this[i];
            // Resets only the first lvCount slot of each item and keeps the items themselves in
            // the container.
            item.lvCount[0] = 0;
        }
    }
}
