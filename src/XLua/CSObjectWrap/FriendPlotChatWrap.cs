/*
 * Exposes FriendPlotChat to Lua through xLua: __Register installs a constructor and getters and
 * setters for titleLbid, contentLbid and chatLbidList, each a static callback that finds the
 * ObjectTranslator for the Lua state L. Getters read the instance from stack slot 1 and push one
 * field value. Setters read slot 1, assign the value from slot 2, then store the instance back
 * with Update. Every callback turns a C# exception into a Lua error carrying the exception text,
 * so it does not cross the native boundary.
 */
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class FriendPlotChatWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FriendPlotChat);
			// The last two counts, 3 and 3, match the three getters and three setters registered
			// below. The zeros mean no metamethods or instance methods are added, which is why
			// EndObjectRegister gets only nulls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "titleLbid", _g_get_titleLbid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "contentLbid", _g_get_contentLbid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatLbidList", _g_get_chatLbidList);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "titleLbid", _s_set_titleLbid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "contentLbid", _s_set_contentLbid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatLbidList", _s_set_chatLbidList);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor Lua calls on the class; nothing static is
		    // added between Begin and End.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// An object is created only when exactly one value is on the Lua stack. With two
				// or more, this branch is skipped and the invalid-arguments error below is raised.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					translator.Push(L, new FriendPlotChat());
			        
			        // Returns 1 because one result, the new instance, was pushed.
			        return 1;
			    }
				
			} catch(Exception e) {
				// luaL_error raises a Lua error and does not return normally; the return only
				// satisfies the int signature.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FriendPlotChat constructor!");
            
        }
        
		
        
		
		
		
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_titleLbid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                // Slot 1 holds the object the field is read from, and the value is pushed as an
                // integer.
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.titleLbid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value was pushed, so the getter reports one result.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_contentLbid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.contentLbid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatLbidList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // The list goes through the translator as an object rather than as an integer like
                // the other two fields.
                translator.Push(L, gen_to_be_invoked.chatLbidList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_titleLbid(IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // Slot 2 holds the new value, read as an integer; slot 1 holds the target.
                gen_to_be_invoked.titleLbid = LuaAPI.xlua_tointeger(L, 2);
				// Update stores the changed instance back at slot 1, which matters when Lua holds
				// its own copy of the object rather than a reference.
				translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they report 0 results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_contentLbid(IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                gen_to_be_invoked.contentLbid = LuaAPI.xlua_tointeger(L, 2);
				translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatLbidList(IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendPlotChat gen_to_be_invoked;
                translator.Get(L, 1, out gen_to_be_invoked);
                // GetObject is asked for a List<int> from slot 2. If the result can't be cast, the
                // exception is caught and reported as a Lua error.
                gen_to_be_invoked.chatLbidList = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
				translator.Update(L, 1, gen_to_be_invoked);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
