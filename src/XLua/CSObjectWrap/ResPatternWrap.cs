/*
 * Exposes the ResPattern enum to Lua. EditorRes and AB become named entries of its Lua class
 * table, and __CastFrom converts a Lua number or either name into a ResPattern pushed back onto
 * the stack.
 */
using XLua;
using System;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ResPatternWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ResPattern), L, translator, 0, 0, 0, 0, -1);
			
            
            Utils.EndObjectRegister(typeof(ResPattern), L, translator, null, null, 
            null, null, null);

            // The 3 counts the two values plus __CastFrom registered before EndClassRegister.
            Utils.BeginClassRegister(typeof(ResPattern), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EditorRes", ResPattern.EditorRes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AB", ResPattern.AB);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
            Utils.EndClassRegister(typeof(ResPattern), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast directly to ResPattern, so any integer is accepted, not only
                // the values of EditorRes and AB.
                translator.PushResPattern(L, (ResPattern)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "EditorRes"))
                {
                    translator.PushResPattern(L, ResPattern.EditorRes);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "AB"))
                {
                    translator.PushResPattern(L, ResPattern.AB);
                }

                else
                {
                    // Only EditorRes and AB are recognized as strings; any other string raises a
                    // Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ResPattern!");
                }
            }
            else
            {
                // Anything that is not a number or a string raises an error with its LuaTypes
                // value.
                return LuaAPI.luaL_error(L, "invalid lua type for ResPattern! Expect number or string, got + " + lua_type);
            }

            // Reports the one pushed ResPattern as the result.
            return 1;
        }
    }
}
