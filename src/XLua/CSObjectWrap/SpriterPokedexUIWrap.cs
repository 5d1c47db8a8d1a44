/*
 * Exposes SpriterPokedexUI to Lua. __Register installs seven instance methods and a constructor
 * whose callbacks Lua runs with its state pointer. Each method callback resolves the
 * ObjectTranslator for that state and reads the target object from slot 1. It reads any arguments
 * from slots 2 to 4, converting them to an int, a bool, a string, an object array or a list of
 * Proto_SpriteHandbookItem as each method needs, and forwards them. Callbacks return the number of
 * values pushed, and C# exceptions reach Lua as errors via luaL_error.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class SpriterPokedexUIWrap
    {
        
        /// <summary>
        /// Only a stack holding exactly one value leads to construction. Other counts reach the
        /// invalid-arguments error after the try block.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SpriterPokedexUI gen_ret = new SpriterPokedexUI();
					// Returning 1 after Push hands the new instance back as the single result.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// Exceptions from the constructor or the translator become Lua errors with the
				// exception text, instead of leaving this native callback unhandled.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SpriterPokedexUI constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// A wrong-typed object in slot 1 makes this cast throw, and the catch reports that as
			// a Lua error.
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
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
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
                {
                    // Slot 2 is converted to object[] by the translator. A non-null result of
                    // another type fails the cast and ends in the catch below.
                    object[] _args = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( _args );
                    
                    
                    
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
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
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
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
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
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
                    gen_to_be_invoked.Refresh(  );
                    
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnPageChange_sprite(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
                {
                    // Slot 2 is taken as the current page index with no type check in this
                    // wrapper.
                    int _iCurIndex = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnPageChange_sprite( _iCurIndex );
                    
                    
                    
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetSpritePokedexOver(System.IntPtr L)
        {
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SpriterPokedexUI gen_to_be_invoked = (SpriterPokedexUI)translator.FastGetCSObj(L, 1);
            
                {
                    // Arguments must come in the order visible flag, sprite name, sprite list in
                    // slots 2, 3 and 4. By Lua's truth rules, only nil and false read as false
                    // here, so 0 or an empty string counts as true.
                    bool _Visible = LuaAPI.lua_toboolean(L, 2);
                    string _SpriteName = LuaAPI.lua_tostring(L, 3);
                    // The translator converts slot 4 to a List of Proto_SpriteHandbookItem. If it
                    // returns another non-null type, the cast throws and the catch reports it as a
                    // Lua error.
                    List<CSProto.Proto_SpriteHandbookItem> _Sprites = (System.Collections.Generic.List<CSProto.Proto_SpriteHandbookItem>)translator.GetObject(L, 4, typeof(System.Collections.Generic.List<CSProto.Proto_SpriteHandbookItem>));
                    
                    gen_to_be_invoked.GetSpritePokedexOver( _Visible, _SpriteName, _Sprites );
                    
                    
                    
                    // GetSpritePokedexOver returns nothing to Lua, so the callback reports zero
                    // results.
                    return 0;
                }
                
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SpriterPokedexUI);
			// The 7 here equals the number of RegisterFunc calls under METHOD_IDX that follow, all
			// placed between this call and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPageChange_sprite", _m_OnPageChange_sprite);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpritePokedexOver", _m_GetSpritePokedexOver);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The class side comes after the instance side is closed. It wires __CreateInstance as
			// the constructor Lua calls for SpriterPokedexUI.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
