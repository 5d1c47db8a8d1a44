/*
 * Makes ShareStatus available to Lua as a table holding Succ and Failed plus a __CastFrom
 * converter. The converter turns a Lua integer or name into a ShareStatus pushed as one result.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class ShareStatusWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(ShareStatus);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Three entries follow: Succ, Failed and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Succ", ShareStatus.Succ);
			Utils.RegisterObject(L, translator, -4, "Failed", ShareStatus.Failed);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         /// <summary>
         /// Native Lua calls this static function, which the attribute marks for AOT builds.
         /// </summary>
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to the enum, with no check against the two named
				// values.
				translator.PushShareStatus(L, (ShareStatus)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "Succ"))
					{
						translator.PushShareStatus(L, ShareStatus.Succ);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Failed"))
					{
						translator.PushShareStatus(L, ShareStatus.Failed);
					}
					else
					{
						// A numeric string like "0" is a Lua string, not a number, so it fails
						// both names and errors here.
						return LuaAPI.luaL_error(L, "invalid string for ShareStatus!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for ShareStatus! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
