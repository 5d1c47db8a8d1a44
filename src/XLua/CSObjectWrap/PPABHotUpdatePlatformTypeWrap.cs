/*
 * Exposes ZENRIREN.ABHotUpdate.PlatformType to Lua. __Register stores the five values None,
 * Android, iOS, Windows and OSXIntel by name in the type's Lua class table, then adds __CastFrom.
 * __CastFrom accepts a Lua number or one of those names and pushes the matching PlatformType with
 * PushPPABHotUpdatePlatformType. The translator used is the one registered for the calling Lua
 * state.
 */
using XLua;
using System;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class PPABHotUpdatePlatformTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// PlatformType values get no instance methods, getters or setters from this wrapper.
			Utils.BeginObjectRegister(typeof(ZENRIREN.ABHotUpdate.PlatformType), L, translator, 0, 0, 0, 0, -1);
			
            
            Utils.EndObjectRegister(typeof(ZENRIREN.ABHotUpdate.PlatformType), L, translator, null, null, 
            null, null, null);

            // The 6 equals five values plus __CastFrom. Keep it in step with the RegisterObject
            // and RegisterFunc calls below.
            Utils.BeginClassRegister(typeof(ZENRIREN.ABHotUpdate.PlatformType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", ZENRIREN.ABHotUpdate.PlatformType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Android", ZENRIREN.ABHotUpdate.PlatformType.Android);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "iOS", ZENRIREN.ABHotUpdate.PlatformType.iOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Windows", ZENRIREN.ABHotUpdate.PlatformType.Windows);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OSXIntel", ZENRIREN.ABHotUpdate.PlatformType.OSXIntel);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
            Utils.EndClassRegister(typeof(ZENRIREN.ABHotUpdate.PlatformType), L, translator);
        }

        /// <summary>
        /// This native-callback attribute lets Lua invoke this static method in builds compiled
        /// ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as it is. For example, a number that matches no member still
                // yields a PlatformType holding that number.
                translator.PushPPABHotUpdatePlatformType(L, (ZENRIREN.ABHotUpdate.PlatformType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with each registered name in order, from None through
                // OSXIntel.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushPPABHotUpdatePlatformType(L, ZENRIREN.ABHotUpdate.PlatformType.None);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Android"))
                {
                    translator.PushPPABHotUpdatePlatformType(L, ZENRIREN.ABHotUpdate.PlatformType.Android);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "iOS"))
                {
                    translator.PushPPABHotUpdatePlatformType(L, ZENRIREN.ABHotUpdate.PlatformType.iOS);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Windows"))
                {
                    translator.PushPPABHotUpdatePlatformType(L, ZENRIREN.ABHotUpdate.PlatformType.Windows);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "OSXIntel"))
                {
                    translator.PushPPABHotUpdatePlatformType(L, ZENRIREN.ABHotUpdate.PlatformType.OSXIntel);
                }

                else
                {
                    // A string that equals none of the five names raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ZENRIREN.ABHotUpdate.PlatformType!");
                }
            }
            else
            {
                // A value of any other Lua type raises an error that includes the LuaTypes value
                // received.
                return LuaAPI.luaL_error(L, "invalid lua type for ZENRIREN.ABHotUpdate.PlatformType! Expect number or string, got + " + lua_type);
            }

            // Returns 1, the single PlatformType left on the stack.
            return 1;
        }
    }
}
