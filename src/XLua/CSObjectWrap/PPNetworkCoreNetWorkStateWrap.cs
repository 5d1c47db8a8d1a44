/*
 * Exposes the networking layer's NetWorkState enum to Lua. __Register places CLOSED, CONNECTING,
 * INVALID, CONNECTED and ERROR on the type's Lua table beside __CastFrom. __CastFrom reads
 * argument 1: a number is cast straight to the enum, and a string is compared against the five
 * names in that same order. It then pushes one value through the translator for this Lua state, or
 * raises a Lua error for other input.
 */
using System;
using XLua;
using ZENRIREN.Network.Core;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class PPNetworkCoreNetWorkStateWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(ZENRIREN.Network.Core.NetWorkState);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 6 equals five constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "CLOSED", ZENRIREN.Network.Core.NetWorkState.CLOSED);
			Utils.RegisterObject(L, translator, -4, "CONNECTING", ZENRIREN.Network.Core.NetWorkState.CONNECTING);
			Utils.RegisterObject(L, translator, -4, "INVALID", ZENRIREN.Network.Core.NetWorkState.INVALID);
			Utils.RegisterObject(L, translator, -4, "CONNECTED", ZENRIREN.Network.Core.NetWorkState.CONNECTED);
			Utils.RegisterObject(L, translator, -4, "ERROR", ZENRIREN.Network.Core.NetWorkState.ERROR);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         /// <summary>
         /// The attribute lets AOT platforms such as IL2CPP expose this static method as a callback
         /// into native Lua code.
         /// </summary>
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The enum cast keeps any integer, including ones that match no named state, so
				// callers receive whatever number they passed.
				translator.PushPPNetworkCoreNetWorkState(L, (ZENRIREN.Network.Core.NetWorkState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					// Tracing "CONNECTED": the tests for CLOSED, CONNECTING and INVALID fail, and
					// the fourth comparison matches.
					if(LuaAPI.xlua_is_eq_str(L, 1, "CLOSED"))
					{
						translator.PushPPNetworkCoreNetWorkState(L, ZENRIREN.Network.Core.NetWorkState.CLOSED);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "CONNECTING"))
					{
						translator.PushPPNetworkCoreNetWorkState(L, ZENRIREN.Network.Core.NetWorkState.CONNECTING);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID"))
					{
						translator.PushPPNetworkCoreNetWorkState(L, ZENRIREN.Network.Core.NetWorkState.INVALID);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "CONNECTED"))
					{
						translator.PushPPNetworkCoreNetWorkState(L, ZENRIREN.Network.Core.NetWorkState.CONNECTED);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "ERROR"))
					{
						translator.PushPPNetworkCoreNetWorkState(L, ZENRIREN.Network.Core.NetWorkState.ERROR);
					}
					else
					{
						// A string that equals none of the five names ends here.
						return LuaAPI.luaL_error(L, "invalid string for PP.Network.Core.NetWorkState!");
					}
					
				}
			}
			else
			{
				// Input that is neither a number nor a string errors here, with its Lua type
				// appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for PP.Network.Core.NetWorkState! Expect number or string, got + " + lua_type);
			}
			// Reaching this line means one branch above pushed a single NetWorkState, so one
			// return value is reported.
			return 1;
        }
    }
}
