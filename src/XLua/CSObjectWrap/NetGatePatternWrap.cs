/*
 * Exposes the NetGatePattern enum to Lua. Its two values, LocalTest and Out, become named entries
 * of a Lua class table, and __CastFrom converts a number or one of those names into a
 * NetGatePattern on the Lua stack.
 */
using XLua;
using System;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class NetGatePatternWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(NetGatePattern), L, translator, 0, 0, 0, 0, -1);
			
            
            Utils.EndObjectRegister(typeof(NetGatePattern), L, translator, null, null, 
            null, null, null);

            // The 3 matches the class entries registered: two values plus __CastFrom.
            Utils.BeginClassRegister(typeof(NetGatePattern), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LocalTest", NetGatePattern.LocalTest);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Out", NetGatePattern.Out);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
            Utils.EndClassRegister(typeof(NetGatePattern), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast directly, so values other than those of LocalTest and Out still
                // produce a NetGatePattern.
                translator.PushNetGatePattern(L, (NetGatePattern)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Only the names LocalTest and Out are accepted; any other string reaches the
                // error below.
                if(LuaAPI.xlua_is_eq_str(L, 1, "LocalTest"))
                {
                    translator.PushNetGatePattern(L, NetGatePattern.LocalTest);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Out"))
                {
                    translator.PushNetGatePattern(L, NetGatePattern.Out);
                }

                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for NetGatePattern!");
                }
            }
            else
            {
                // An argument that is neither a number nor a string raises a Lua error that
                // includes the received LuaTypes value.
                return LuaAPI.luaL_error(L, "invalid lua type for NetGatePattern! Expect number or string, got + " + lua_type);
            }

            // Returns the count of pushed values, which is one on every path that does not raise
            // an error.
            return 1;
        }
    }
}
