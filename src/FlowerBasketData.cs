/*
 * Serializable container of PlantFlowerItem entries whose constructor and Init do nothing.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
[LuaCallCSharp(GenFlag.No)]
[Serializable]
public class FlowerBasketData : Container<PlantFlowerItem>
{
    public FlowerBasketData()
    {
    }

    public void Init()
    {
    }
}
