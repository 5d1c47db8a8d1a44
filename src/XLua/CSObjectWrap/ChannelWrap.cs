/*
 * Exposes the Channel enum to Lua. __Register fills a Lua class table with each of the six values
 * under its name, plus a __CastFrom function. __CastFrom turns a Lua number or member-name string
 * at argument 1 into a Channel and pushes it back on the stack. Both fetch the ObjectTranslator
 * bound to the Lua state.
 */
using XLua;
using System;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ChannelWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Channel), L, translator, 0, 0, 0, 0, -1);
			
            
            Utils.EndObjectRegister(typeof(Channel), L, translator, null, null, 
            null, null, null);

            // The 7 equals the entries added before EndClassRegister: six values plus __CastFrom.
            // Adding or removing a member means changing this number too.
            Utils.BeginClassRegister(typeof(Channel), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LocalTest", Channel.LocalTest);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OutTest", Channel.OutTest);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Default", Channel.Default);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Taptap", Channel.Taptap);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IOS", Channel.IOS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VELVOLIN", Channel.VELVOLIN);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
			
            Utils.EndClassRegister(typeof(Channel), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method when the code is compiled
        /// ahead of time.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to Channel, so a number is accepted even when no
                // member has that value.
                translator.PushChannel(L, (Channel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried in order, and the first equal one decides which value is pushed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "LocalTest"))
                {
                    translator.PushChannel(L, Channel.LocalTest);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "OutTest"))
                {
                    translator.PushChannel(L, Channel.OutTest);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Default"))
                {
                    translator.PushChannel(L, Channel.Default);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "Taptap"))
                {
                    translator.PushChannel(L, Channel.Taptap);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "IOS"))
                {
                    translator.PushChannel(L, Channel.IOS);
                }

                else if(LuaAPI.xlua_is_eq_str(L, 1, "VELVOLIN"))
                {
                    translator.PushChannel(L, Channel.VELVOLIN);
                }

                else
                {
                    // A string that matches none of the six names raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for Channel!");
                }
            }
            else
            {
                // Other Lua types, such as nil or a table, raise an error that names the LuaTypes
                // value received.
                return LuaAPI.luaL_error(L, "invalid lua type for Channel! Expect number or string, got + " + lua_type);
            }

            // One result: the Channel pushed above.
            return 1;
        }
    }
}
