/*
 * Exposes the BgScrollType enum to Lua. __Register puts each named value on the type's Lua table
 * together with a __CastFrom function. __CastFrom turns a Lua number or name string into a
 * BgScrollType and pushes it back to Lua. Both methods use the ObjectTranslator looked up for the
 * Lua state they receive.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class BgScrollTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(BgScrollType);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 3 equals the number of entries added below: two constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Horizon", BgScrollType.Horizon);
			Utils.RegisterObject(L, translator, -4, "Vertical", BgScrollType.Vertical);
			
			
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
				// C# enum casts do not check range, so a number such as 5 comes back as an unnamed
				// BgScrollType rather than an error.
				translator.PushBgScrollType(L, (BgScrollType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					// A numeric string such as "1" has Lua type string, so it lands in this branch
					// and fails both name tests.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Horizon"))
					{
						translator.PushBgScrollType(L, BgScrollType.Horizon);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
					{
						translator.PushBgScrollType(L, BgScrollType.Vertical);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for BgScrollType!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BgScrollType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
