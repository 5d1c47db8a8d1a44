/*
 * Exposes SaveImageStatus to Lua, with Succ and Failed published as table fields. __CastFrom
 * accepts an integer or one of those names and pushes the matching value, or reports a Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class SaveImageStatusWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(SaveImageStatus);
    		// Instances expose nothing of their own: all object-side counts are zero and
    		// EndObjectRegister gets null callbacks.
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 3 covers Succ, Failed and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Succ", SaveImageStatus.Succ);
			Utils.RegisterObject(L, translator, -4, "Failed", SaveImageStatus.Failed);
			
			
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
				// The cast does not check range, so an integer such as 4 passes through as an
				// unnamed status.
				translator.PushSaveImageStatus(L, (SaveImageStatus)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "Succ"))
					{
						translator.PushSaveImageStatus(L, SaveImageStatus.Succ);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Failed"))
					{
						translator.PushSaveImageStatus(L, SaveImageStatus.Failed);
					}
					else
					{
						// Names are compared as given, so a string outside the two listed falls to
						// this error.
						return LuaAPI.luaL_error(L, "invalid string for SaveImageStatus!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for SaveImageStatus! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
