/*
 * Binds DragMovePageType into Lua. Registration puts the Horizon and Vertical values on the type's
 * table and adds __CastFrom. __CastFrom reads stack slot 1 and pushes the matching enum value, or
 * raises a Lua error for input it cannot map.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class DragMovePageTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up per Lua state, so the pushes in __CastFrom go through
			// the same translator that registered the type.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(DragMovePageType);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Horizon", DragMovePageType.Horizon);
			Utils.RegisterObject(L, translator, -4, "Vertical", DragMovePageType.Vertical);
			
			
			// Lua code reaches the converter as the __CastFrom field of the type's table, next to
			// the constants.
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
				translator.PushDragMovePageType(L, (DragMovePageType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					// Names are tried in order, and a string matching neither falls through to the
					// error below.
					if(LuaAPI.xlua_is_eq_str(L, 1, "Horizon"))
					{
						translator.PushDragMovePageType(L, DragMovePageType.Horizon);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Vertical"))
					{
						translator.PushDragMovePageType(L, DragMovePageType.Vertical);
					}
					else
					{
						return LuaAPI.luaL_error(L, "invalid string for DragMovePageType!");
					}
					
				}
			}
			else
			{
				// Nil, booleans, tables and any other non-number, non-string input end here, and
				// the message carries the Lua type found.
				return LuaAPI.luaL_error(L, "invalid lua type for DragMovePageType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
