/*
 * Exposes ZENRIREN.ABHotUpdate.AssetsType to Lua. __Register puts the four values None, Must,
 * NMust and SA into the type's Lua class table, along with __CastFrom. __CastFrom maps a Lua
 * number or one of those four names to an AssetsType and pushes it through the translator's
 * PushPPABHotUpdateAssetsType.
 */
using XLua;
using System;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class PPABHotUpdateAssetsTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters or setters are registered for AssetsType values.
			Utils.BeginObjectRegister(typeof(ZENRIREN.ABHotUpdate.AssetsType), L, translator, 0, 0, 0, 0, -1);
			
            
            Utils.EndObjectRegister(typeof(ZENRIREN.ABHotUpdate.AssetsType), L, translator, null, null, 
            null, null, null);

            // The 5 is four enum values plus __CastFrom, the entries added before
            // EndClassRegister.
            Utils.BeginClassRegister(typeof(ZENRIREN.ABHotUpdate.AssetsType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", ZENRIREN.ABHotUpdate.AssetsType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Must", ZENRIREN.ABHotUpdate.AssetsType.Must);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NMust", ZENRIREN.ABHotUpdate.AssetsType.NMust);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SA", ZENRIREN.ABHotUpdate.AssetsType.SA);
            
			
			// __CastFrom sits in the class table alongside the values, so Lua reaches it the same
			// way.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
            Utils.EndClassRegister(typeof(ZENRIREN.ABHotUpdate.AssetsType), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast to AssetsType, including one that matches none of the four
                // members.
                translator.PushPPABHotUpdateAssetsType(L, (ZENRIREN.ABHotUpdate.AssetsType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each string is checked against the names in the order None, Must, NMust, SA.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushPPABHotUpdateAssetsType(L, ZENRIREN.ABHotUpdate.AssetsType.None);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Must"))
                {
                    translator.PushPPABHotUpdateAssetsType(L, ZENRIREN.ABHotUpdate.AssetsType.Must);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "NMust"))
                {
                    translator.PushPPABHotUpdateAssetsType(L, ZENRIREN.ABHotUpdate.AssetsType.NMust);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "SA"))
                {
                    translator.PushPPABHotUpdateAssetsType(L, ZENRIREN.ABHotUpdate.AssetsType.SA);
                }

                else
                {
                    // An unknown string raises a Lua error that names the full enum type.
                    return LuaAPI.luaL_error(L, "invalid string for ZENRIREN.ABHotUpdate.AssetsType!");
                }
            }
            else
            {
                // Any type besides number or string, nil included, raises an error reporting the
                // LuaTypes value.
                return LuaAPI.luaL_error(L, "invalid lua type for ZENRIREN.ABHotUpdate.AssetsType! Expect number or string, got + " + lua_type);
            }

            // One value, the pushed AssetsType, is returned to Lua.
            return 1;
        }
    }
}
