/*
 * Begin and End have empty bodies, so wrapping code in them currently measures and records
 * nothing.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class CodeRunningTime {
    public CodeRunningTime()
    {
      
    }
    public static void Begin(string name)
    {
      
    }
    public static void End()
    {
      
    }
    
}
