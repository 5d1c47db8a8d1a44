/*
 * Exposes FadeType to Lua: its In and Out values become fields of the type's Lua table. __CastFrom
 * converts a Lua integer or one of those names into a FadeType, or raises a Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class FadeTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(FadeType);
    		// No instance methods, fields or indexers are registered, since every count is zero
    		// and each callback passed below is null.
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "In", FadeType.In);
			Utils.RegisterObject(L, translator, -4, "Out", FadeType.Out);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without validation, so 9 yields a FadeType with no named
				// member.
				translator.PushFadeType(L, (FadeType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "In"))
					{
						translator.PushFadeType(L, FadeType.In);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Out"))
					{
						translator.PushFadeType(L, FadeType.Out);
					}
					else
					{
						// Strings other than "In" and "Out" are rejected with a Lua error.
						return LuaAPI.luaL_error(L, "invalid string for FadeType!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for FadeType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
