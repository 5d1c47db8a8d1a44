/*
 * Gives Lua the two RecordType values, Treasure and Special, as constants on the class table, plus
 * a __CastFrom that maps a number or one of those two names to a RecordType and raises a Lua error
 * for anything else.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class RecordTypeWrap 
    {
        public RecordTypeWrap() 
        {
		}
        
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(RecordType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(RecordType), L, translator, null, null, 
			    null, null, null);

		    // The 3 is the two constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(RecordType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Treasure", RecordType.Treasure);
            Utils.RegisterObject(L, translator, -4, "Special", RecordType.Special);
            
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(RecordType), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast without checking, so any integer yields a RecordType.
                translator.PushRecordType(L, (RecordType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Special" fails this first test and matches the second one.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Treasure"))
                {
                	translator.PushRecordType(L, RecordType.Treasure);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Special"))
                {
                	translator.PushRecordType(L, RecordType.Special);
                }
                else
                {
                    // Any other string raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for RecordType!");
                }
            }
            else
            {
                // Non-number, non-string input raises a Lua error that includes its Lua type code.
                return LuaAPI.luaL_error(L, "invalid lua type for RecordType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
