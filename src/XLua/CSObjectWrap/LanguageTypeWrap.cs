/*
 * Makes the LanguageType enum usable from Lua. __Register places its ten named values on the class
 * table as constants and adds __CastFrom. __CastFrom turns a Lua number, or a string equal to one
 * of those names, into a LanguageType and pushes it; any other input becomes a Lua error. Nothing
 * is registered for instances.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class LanguageTypeWrap 
    {
        public LanguageTypeWrap() 
        {
		}
        
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All the counts are zero because enum values get no methods, getters or setters on
			// the Lua side.
			Utils.BeginObjectRegister(typeof(LanguageType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(LanguageType), L, translator, null, null, 
			    null, null, null);

		    // The null creator gives Lua no constructor, and the 11 matches the ten constants plus
		    // __CastFrom registered on the same table.
		    Utils.BeginClassRegister(typeof(LanguageType), L, null, 11, 0, 0);
			// Slot -4 is the class table, so Lua reads this value as LanguageType.ZW.
			Utils.RegisterObject(L, translator, -4, "ZW", LanguageType.ZW);
            Utils.RegisterObject(L, translator, -4, "FTZW", LanguageType.FTZW);
            Utils.RegisterObject(L, translator, -4, "YW", LanguageType.YW);
            Utils.RegisterObject(L, translator, -4, "RW", LanguageType.RW);
            Utils.RegisterObject(L, translator, -4, "HW", LanguageType.HW);
            Utils.RegisterObject(L, translator, -4, "DY", LanguageType.DY);
            Utils.RegisterObject(L, translator, -4, "FY", LanguageType.FY);
            Utils.RegisterObject(L, translator, -4, "XBYY", LanguageType.XBYY);
            Utils.RegisterObject(L, translator, -4, "YDLY", LanguageType.YDLY);
            Utils.RegisterObject(L, translator, -4, "EY", LanguageType.EY);
            
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(LanguageType), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the Lua type of argument 1 decides the branch, and any extra arguments are
            // ignored.
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as it is, so __CastFrom(3) yields (LanguageType)3 whether or
                // not a member has that value.
                translator.PushLanguageType(L, (LanguageType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in declaration order: __CastFrom("HW") fails the first four
                // tests and then pushes LanguageType.HW.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ZW"))
                {
                	translator.PushLanguageType(L, LanguageType.ZW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FTZW"))
                {
                	translator.PushLanguageType(L, LanguageType.FTZW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "YW"))
                {
                	translator.PushLanguageType(L, LanguageType.YW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RW"))
                {
                	translator.PushLanguageType(L, LanguageType.RW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HW"))
                {
                	translator.PushLanguageType(L, LanguageType.HW);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DY"))
                {
                	translator.PushLanguageType(L, LanguageType.DY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FY"))
                {
                	translator.PushLanguageType(L, LanguageType.FY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "XBYY"))
                {
                	translator.PushLanguageType(L, LanguageType.XBYY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "YDLY"))
                {
                	translator.PushLanguageType(L, LanguageType.YDLY);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EY"))
                {
                	translator.PushLanguageType(L, LanguageType.EY);
                }
                else
                {
                    // A string matching none of the ten names is an error, not a default value.
                    return LuaAPI.luaL_error(L, "invalid string for LanguageType!");
                }
            }
            else
            {
                // Arguments that are neither numbers nor strings, such as nil or a table, fail
                // here, and the message carries the Lua type code.
                return LuaAPI.luaL_error(L, "invalid lua type for LanguageType! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the enum value pushed by whichever branch matched.
            return 1;
        }
    }
}
