/*
 * Lets Lua scripts set a Transform's hierarchyCapacity: the callback takes the Transform from
 * stack slot 1 and the integer from slot 2, assigns it, and turns any C# exception into a Lua
 * error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;

    public partial class UnityEngineTransformWrap
    {
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int _s_set_hierarchyCapacity(System.IntPtr L)
        {
		    try
            {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    UnityEngine.Transform gen_to_be_invoked = (UnityEngine.Transform)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.hierarchyCapacity = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch(System.Exception gen_e) 
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the setter pushes no results.
            return 0;
        }
		
	}
}
