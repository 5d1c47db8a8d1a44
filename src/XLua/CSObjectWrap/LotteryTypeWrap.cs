/*
 * Exposes the LotteryType enum to Lua as six constants on its class table, together with a
 * __CastFrom converter. __CastFrom accepts a Lua number, which it casts straight to LotteryType,
 * or a string equal to one of the six member names. Any other input raises a Lua error, and
 * nothing is registered for instances.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class LotteryTypeWrap 
    {
        public LotteryTypeWrap() 
        {
		}
        
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LotteryType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(LotteryType), L, translator, null, null, 
			    null, null, null);

		    // The 7 counts the six constants plus __CastFrom, and the null creator means Lua
		    // cannot build a LotteryType by calling the table.
		    Utils.BeginClassRegister(typeof(LotteryType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", LotteryType.None);
            // The Lua name is spelled exactly like the C# member, ShagnShang, and __CastFrom
            // expects that same spelling.
            Utils.RegisterObject(L, translator, -4, "ShagnShang", LotteryType.ShagnShang);
            Utils.RegisterObject(L, translator, -4, "ShangJi", LotteryType.ShangJi);
            Utils.RegisterObject(L, translator, -4, "DaJi", LotteryType.DaJi);
            Utils.RegisterObject(L, translator, -4, "ZhongJi", LotteryType.ZhongJi);
            Utils.RegisterObject(L, translator, -4, "ZhongPing", LotteryType.ZhongPing);
            
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(LotteryType), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so any integer is pushed as a LotteryType, whether or
                // not it names a member.
                translator.PushLotteryType(L, (LotteryType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // __CastFrom("DaJi") fails three tests, matches the fourth and pushes
                // LotteryType.DaJi.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                	translator.PushLotteryType(L, LotteryType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ShagnShang"))
                {
                	translator.PushLotteryType(L, LotteryType.ShagnShang);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ShangJi"))
                {
                	translator.PushLotteryType(L, LotteryType.ShangJi);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DaJi"))
                {
                	translator.PushLotteryType(L, LotteryType.DaJi);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ZhongJi"))
                {
                	translator.PushLotteryType(L, LotteryType.ZhongJi);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ZhongPing"))
                {
                	translator.PushLotteryType(L, LotteryType.ZhongPing);
                }
                else
                {
                    // A string that names no member ends here as a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for LotteryType!");
                }
            }
            else
            {
                // Input that is neither a number nor a string fails here, with its Lua type code
                // in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for LotteryType! Expect number or string, got + " + lua_type);
            }
            
            // Every successful branch pushed exactly one value.
            return 1;
        }
    }
}
