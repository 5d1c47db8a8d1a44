/*
 * Exposes the PackageTabType enum to Lua. __Register puts its six values on the class table as
 * constants and adds __CastFrom, which maps a Lua number or one of the six names to a
 * PackageTabType and pushes it. Input of any other kind, or a string naming no member, raises a
 * Lua error. No instance members are registered.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    public class PackageTabTypeWrap 
    {
        public PackageTabTypeWrap() 
        {
		}
        
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PackageTabType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(PackageTabType), L, translator, null, null, 
			    null, null, null);

		    // The 7 is the six constants plus __CastFrom, and the null creator leaves Lua with no
		    // constructor.
		    Utils.BeginClassRegister(typeof(PackageTabType), L, null, 7, 0, 0);
			// Each constant lands on the class table at slot -4, so Lua reads it as
			// PackageTabType.Food, PackageTabType.Egg and so on.
			Utils.RegisterObject(L, translator, -4, "Food", PackageTabType.Food);
            Utils.RegisterObject(L, translator, -4, "Tools", PackageTabType.Tools);
            Utils.RegisterObject(L, translator, -4, "Luck", PackageTabType.Luck);
            Utils.RegisterObject(L, translator, -4, "Specialty", PackageTabType.Specialty);
            Utils.RegisterObject(L, translator, -4, "Egg", PackageTabType.Egg);
            Utils.RegisterObject(L, translator, -4, "Map", PackageTabType.Map);
            
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(typeof(PackageTabType), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast without checking, so a value outside the six members still
                // comes back as a PackageTabType.
                translator.PushPackageTabType(L, (PackageTabType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are checked in order: "Map" fails five tests before matching the sixth.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Food"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Food);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Tools"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Tools);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Luck"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Luck);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Specialty"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Specialty);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Egg"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Egg);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Map"))
                {
                	translator.PushPackageTabType(L, PackageTabType.Map);
                }
                else
                {
                    // An unmatched string raises a Lua error instead of falling back to a member.
                    return LuaAPI.luaL_error(L, "invalid string for PackageTabType!");
                }
            }
            else
            {
                // Nil, booleans, tables and other non-number, non-string values fail here.
                return LuaAPI.luaL_error(L, "invalid lua type for PackageTabType! Expect number or string, got + " + lua_type);
            }
            
            // One pushed value is returned for either the number path or the string path.
            return 1;
        }
    }
}
