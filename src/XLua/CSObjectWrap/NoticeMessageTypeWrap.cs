/*
 * Publishes NoticeMessageType to Lua. Its None value is the only named constant registered, and
 * __CastFrom converts numbers by cast and strings by matching that single name.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class NoticeMessageTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(NoticeMessageType);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The count of 2 covers None and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 2, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", NoticeMessageType.None);
			
			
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
				// Since None is the only name registered, any integer can still produce values
				// beyond it, because the cast does not check range.
				translator.PushNoticeMessageType(L, (NoticeMessageType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushNoticeMessageType(L, NoticeMessageType.None);
					}
					else
					{
						// Every string except "None" reaches this error.
						return LuaAPI.luaL_error(L, "invalid string for NoticeMessageType!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for NoticeMessageType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
