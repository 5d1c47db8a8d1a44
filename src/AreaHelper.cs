/*
 * Packs SpriteAreaType values into an int bit mask and unpacks it again. Each value is cast
 * straight to int, arrays are ORed together, and a mask is expanded by testing every declared enum
 * value against it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

//SpriteArea作用区域
[LuaCallCSharp]
[Hotfix]
public class AreaHelper
{
    public static int Enum2Flag(SpriteAreaType area)
    {
        return (int)area;
    }

    public static int EnumCombineFlags(SpriteAreaType[] areas)
    {
        int flags = 0;
        // An empty array gives 0, and a repeated value changes nothing because OR is idempotent.
        for (int i = 0; i < areas.Length; i++)
        {
            SpriteAreaType area = areas[i];
            int temp = Enum2Flag(area);
            flags |= temp;
        }
        return flags;
    }
    public static SpriteAreaType[] Flags2Enums(int flags)
    {
        List<SpriteAreaType> areaList = new List<SpriteAreaType>();
        Array values = Enum.GetValues(typeof(SpriteAreaType));
        for (int i = 0; i < values.Length; i++)
		{
            SpriteAreaType area = (SpriteAreaType)values.GetValue(i);
            // A declared value of 0 never passes, since flags & 0 is always 0.
            if (FlagsContainEnum(flags,area))
            { 
                areaList.Add(area);
            }
		}
        return areaList.ToArray();
    }
    
    public static bool FlagsContainEnum(int flags,SpriteAreaType area)
    {
        int temp = Enum2Flag(area);
        // Any shared bit counts. For example, mask 5 matches a value of 4 because 5 & 4 = 4.
        return ((flags & temp) != 0);
    }

    public static void SaveAreaData()
    {
    }
}
