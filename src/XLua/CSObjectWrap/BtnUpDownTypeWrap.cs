/*
 * Makes BtnUpDownType usable from Lua. Its Up and Down values are published as fields of the
 * type's Lua table. A __CastFrom function builds a BtnUpDownType from a Lua integer or from one of
 * those two names.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class BtnUpDownTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(BtnUpDownType);
    		// Instances get no members of their own: every count here is zero, and
    		// EndObjectRegister receives null for each callback.
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Up", BtnUpDownType.Up);
			Utils.RegisterObject(L, translator, -4, "Down", BtnUpDownType.Down);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         /// <summary>
         /// The attribute marks __CastFrom as a native callback, which AOT builds such as IL2CPP
         /// need for a static method handed to Lua's C side.
         /// </summary>
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushBtnUpDownType(L, (BtnUpDownType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "Up"))
					{
						translator.PushBtnUpDownType(L, BtnUpDownType.Up);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Down"))
					{
						translator.PushBtnUpDownType(L, BtnUpDownType.Down);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for BtnUpDownType!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BtnUpDownType! Expect number or string, got + " + lua_type);
			}
			// Only the success branches reach this line, and each has pushed exactly one value, so
			// one result is reported.
			return 1;
        }
    }
}
