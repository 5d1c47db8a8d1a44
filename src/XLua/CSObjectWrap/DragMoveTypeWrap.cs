/*
 * Exposes DragMoveType to Lua, with its MHorizontal and MVertical values as table fields.
 * __CastFrom maps a Lua integer or one of those exact names to the enum, pushes it as the single
 * result, and reports a Lua error otherwise.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class DragMoveTypeWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(DragMoveType);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 3 counts the two constants and __CastFrom registered before EndClassRegister.
		    Utils.BeginClassRegister(type, L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "MHorizontal", DragMoveType.MHorizontal);
			Utils.RegisterObject(L, translator, -4, "MVertical", DragMoveType.MVertical);
			
			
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
				// Integers go through a plain enum cast, so values outside the two named members
				// are passed on unchanged.
				translator.PushDragMoveType(L, (DragMoveType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					if(LuaAPI.xlua_is_eq_str(L, 1, "MHorizontal"))
					{
						translator.PushDragMoveType(L, DragMoveType.MHorizontal);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "MVertical"))
					{
						translator.PushDragMoveType(L, DragMoveType.MVertical);
					}
					else
					{
						// A string such as "Horizontal" matches neither "MHorizontal" nor
						// "MVertical" and ends here.
						return LuaAPI.luaL_error(L, "invalid string for DragMoveType!");
					}
					
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for DragMoveType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
    }
}
