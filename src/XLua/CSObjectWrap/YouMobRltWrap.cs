/*
 * Exposes the YouMobRlt enum to Lua as five constants on its class table, together with a
 * __CastFrom converter. The converter accepts a Lua number, which it casts directly, or a string
 * equal to one of the five member names, and pushes the matching YouMobRlt. Unmatched strings and
 * other Lua types raise Lua errors, and instances get no registered members.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class YouMobRltWrap 
    {
        public YouMobRltWrap() 
        {
		}
        
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(YouMobRlt), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(YouMobRlt), L, translator, null, null, 
			    null, null, null);

		    // The 6 is the five constants plus __CastFrom, and the null creator means Lua has no
		    // constructor for this type.
		    Utils.BeginClassRegister(typeof(YouMobRlt), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Succ", YouMobRlt.Succ);
            Utils.RegisterObject(L, translator, -4, "Skip", YouMobRlt.Skip);
            Utils.RegisterObject(L, translator, -4, "Failed", YouMobRlt.Failed);
            Utils.RegisterObject(L, translator, -4, "NoReady", YouMobRlt.NoReady);
            Utils.RegisterObject(L, translator, -4, "NoSupported", YouMobRlt.NoSupported);
            
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(YouMobRlt), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as it is, so a number that no member uses still yields a
                // YouMobRlt.
                translator.PushYouMobRlt(L, (YouMobRlt)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // __CastFrom("NoReady") fails three tests, then matches the fourth and pushes
                // YouMobRlt.NoReady.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Succ"))
                {
                	translator.PushYouMobRlt(L, YouMobRlt.Succ);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Skip"))
                {
                	translator.PushYouMobRlt(L, YouMobRlt.Skip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Failed"))
                {
                	translator.PushYouMobRlt(L, YouMobRlt.Failed);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NoReady"))
                {
                	translator.PushYouMobRlt(L, YouMobRlt.NoReady);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NoSupported"))
                {
                	translator.PushYouMobRlt(L, YouMobRlt.NoSupported);
                }
                else
                {
                    // A string that names no member raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for YouMobRlt!");
                }
            }
            else
            {
                // Any Lua type other than a number or a string fails here.
                return LuaAPI.luaL_error(L, "invalid lua type for YouMobRlt! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed enum value is returned to Lua.
            return 1;
        }
    }
}
