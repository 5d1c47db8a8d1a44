/*
 * Exposes SpriteScene to Lua through static callbacks that Lua invokes with the state pointer L.
 * __Register installs seven instance methods and a constructor for the type. Each method callback
 * looks up the ObjectTranslator for L, reads the target object from stack slot 1 and any integer
 * argument from slot 2, then forwards the call to the C# object. Every callback returns how many
 * values it left on the Lua stack, and turns any C# exception into a Lua error through luaL_error.
 * __Register has to run on a state before Lua can reach any of these callbacks.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SpriteSceneWrap
    {
        
        /// <summary>
        /// MonoPInvokeCallback lets native Lua code call this static method through a delegate,
        /// which ahead-of-time compiled runtimes require. Construction goes ahead only when exactly
        /// one value is on the Lua stack. Any other count skips the block and falls through to the
        /// invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SpriteScene gen_ret = new SpriteScene();
					// Push leaves the new object on the Lua stack, and returning 1 tells Lua that
					// the constructor produced one result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// A C# exception, including one thrown inside the SpriteScene constructor, becomes
				// a Lua error carrying the exception text instead of escaping into native code.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpriteScene constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the object the method is called on, as in a Lua colon call. A
			// wrong-typed object there fails this cast, and the catch below reports that as a Lua
			// error.
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Init(  );
                    
				
				
				
				// Returning 0 tells Lua that the method pushed no results.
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
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Open(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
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
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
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
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Refresh(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnPageChange_sprite_drag_panel(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
                {
                    // Slot 2 is read as an integer page index, and this wrapper does no type check
                    // of its own before passing it on.
                    int _iCurIndex = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnPageChange_sprite_drag_panel( _iCurIndex );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetCurIndex(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriteScene gen_to_be_invoked = (SpriteScene)translator.FastGetCSObj(L, 1);
            
                {
                    // The same slot-2 integer read as the page-change callback, forwarded
                    // unchanged to SetCurIndex.
                    int _iCurIndex = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetCurIndex( _iCurIndex );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SpriteScene);
			// The instance side is bracketed by Begin and End. The seven RegisterFunc calls
			// between them add entries under METHOD_IDX, and the 7 passed here matches that count.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPageChange_sprite_drag_panel", _m_OnPageChange_sprite_drag_panel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCurIndex", _m_SetCurIndex);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The class side is set up only after the instance side has ended. It makes
			// __CreateInstance the constructor Lua reaches through the class.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
