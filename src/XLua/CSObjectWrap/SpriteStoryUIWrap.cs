/*
 * Exposes SpriteStoryUI to Lua with five instance-method callbacks and a constructor, all
 * installed by __Register. Each callback finds the ObjectTranslator for the Lua state and takes
 * the target object from stack slot 1. Open additionally converts slot 2 into an object array
 * before forwarding. Results are reported as the count of values pushed: 1 from the constructor, 0
 * from every method. Exceptions come back to Lua as errors through luaL_error rather than
 * propagating.
 */
using System;
namespace XLua.CSObjectWrap
{
    public class SpriteStoryUIWrap
    {
        
        /// <summary>
        /// The constructor accepts only a stack holding exactly one value. Any other shape falls
        /// through to the invalid-arguments error below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SpriteStoryUI gen_ret = new SpriteStoryUI();
					// The new instance is left on the Lua stack, and the return of 1 makes it the
					// constructor's single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// Any exception, including one from the SpriteStoryUI constructor, is reported as
				// a Lua error that includes the exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpriteStoryUI constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// A non-SpriteStoryUI object in slot 1 fails this cast. The catch then turns that
			// failure into a Lua error.
			SpriteStoryUI gen_to_be_invoked = (SpriteStoryUI)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Init(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Open(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteStoryUI gen_to_be_invoked = (SpriteStoryUI)translator.FastGetCSObj(L, 1);
            
                {
                    // The translator converts whatever Lua passed in slot 2 to object[]. If it
                    // yields some other non-null type, the cast throws and the catch reports it.
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( _args );
                    
                    
                    
                    // Open returns nothing to Lua, so zero results are reported.
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteStoryUI gen_to_be_invoked = (SpriteStoryUI)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Close(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteStoryUI gen_to_be_invoked = (SpriteStoryUI)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.UnInit(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteStoryUI gen_to_be_invoked = (SpriteStoryUI)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Refresh(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SpriteStoryUI);
			// The 5 passed here matches the five RegisterFunc calls that follow under METHOD_IDX.
			// Those calls have to sit between BeginObjectRegister and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The class side is registered after the instance side closes, and it supplies
			// __CreateInstance as the Lua-side constructor.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
