/*
 * Exposes TipRewardUI to Lua through xLua. __Register builds the instance method table and a class
 * table whose constructor is __CreateInstance. Each _m_ function is the native callback Lua
 * invokes for one method. Every callback finds the ObjectTranslator for the Lua state, reads the
 * instance from stack slot 1, converts any further arguments, calls the C# method and returns how
 * many results it pushed. C# exceptions are caught and re-raised as Lua errors carrying the
 * exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class TipRewardUIWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TipRewardUI);
			// The last four counts are metamethods, methods, getters and setters: 5 methods match
			// the five RegisterFunc calls below, and there are no metamethods or fields.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Installs __CreateInstance as the constructor on the class table so Lua code can
			// create TipRewardUI; no static getters or setters are added.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.lua_gettop(L);
                // When Lua calls the class table, the stack holds only that table, so a count of 1
                // means no constructor arguments; TipRewardUI(5) gives a count of 2 and reaches
                // the invalid-arguments error below.
                if(gen_param_count == 1)
                {
                    TipRewardUI gen_ret = new TipRewardUI();
                    // Pushes the new object to Lua and returns 1, the number of results.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } 
            catch(Exception gen_e) {
                // luaL_error raises a Lua error instead of returning normally; its value is
                // returned only to satisfy the signature.
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.luaL_error(L, "invalid arguments to TipRewardUI constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, so Lua must call with a colon (ui:Init()); with a dot
                // the instance is missing and the call throws, which the catch reports as a Lua
                // error.
                TipRewardUI gen_to_be_invoked = (TipRewardUI)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // Arguments after slot 1 are not checked, so extra values passed from Lua are
                    // ignored.
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    // Returns 0 because Init pushes nothing back to Lua.
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Open(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipRewardUI gen_to_be_invoked = (TipRewardUI)translator.FastGetCSObj(L, 1);
            
                
                {
                    // The translator converts slot 2 to object[]; if it yields another type the
                    // cast throws, and the catch turns that into a Lua error like any other
                    // exception here.
                    object[] _list = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( _list );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Close(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipRewardUI gen_to_be_invoked = (TipRewardUI)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    // Close, like Init and UnInit, takes no arguments and ignores any extra stack
                    // values.
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipRewardUI gen_to_be_invoked = (TipRewardUI)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipRewardUI gen_to_be_invoked = (TipRewardUI)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the receiver, so it selects the overload: 1 for Refresh() and
                // 3 for Refresh(type, goodid).
                int gen_param_count = LuaDLL.lua_gettop(L);
            
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
                }
                // Both arguments must be Lua numbers. For ui:Refresh(2, 1005) the stack is [ui, 2,
                // 1005], the count is 3 and both type checks pass. ui:Refresh(2) (count 2) or a
                // string argument matches neither branch.
                if(gen_param_count == 3&& LuaTypes.LUA_TNUMBER == LuaDLL.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaDLL.lua_type(L, 3)) 
                {
                    // xlua_tointeger reads the numbers as ints, giving _type = 2 and _goodid =
                    // 1005 in that example.
                    int _type = LuaDLL.xlua_tointeger(L, 2);
                    int _goodid = LuaDLL.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.Refresh( _type, _goodid );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no overload matched the stack shape; exceptions were already
            // handled by the catch.
            return LuaDLL.luaL_error(L, "invalid arguments to TipRewardUI.Refresh!");
        }
        
    }
}
