/*
 * Lets Lua read and build DragType values. __Register publishes Both, Horizon and Vertical on the
 * type's table along with __CastFrom. __CastFrom converts a number by cast and a string by name
 * comparison, and pushes one DragType back onto the Lua stack.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class DragTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(DragType);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // This type has three constants, so the count is 4 once __CastFrom is included.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Both", DragType.Both);
			Utils.RegisterObject(L, translator, -4, "Horizon", DragType.Horizon);
			Utils.RegisterObject(L, translator, -4, "Vertical", DragType.Vertical);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         /// <summary>
         /// Being called from native Lua code, the method must be static and tagged with this
         /// attribute for AOT compilation.
         /// </summary>
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushDragType(L, (DragType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					// Tracing "Vertical": it fails the "Both" and "Horizon" tests and matches on
					// the third comparison.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Both"))
					{
						translator.PushDragType(L, DragType.Both);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Horizon"))
					{
						translator.PushDragType(L, DragType.Horizon);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
					{
						translator.PushDragType(L, DragType.Vertical);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for DragType!");
					}
					
				}
			}
			else
			{
				// Any Lua type other than number or string is rejected here, and the message names
				// the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for DragType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
