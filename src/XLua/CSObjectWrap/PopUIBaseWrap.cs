/*
 * Exposes PopUIBase to Lua through xLua. __Register fills the object metatable with ten instance
 * methods plus a getter and a setter for onCloseEvent, then registers __CreateInstance as the
 * class constructor. Each callback finds the ObjectTranslator bound to the Lua state, reads the
 * target object from stack slot 1 and any argument from slot 2, forwards the call, and returns how
 * many values it pushed back. Exceptions thrown along the way are caught and raised as Lua errors
 * carrying the exception text. Lua code can reach these private callbacks only after __Register
 * has run for its state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state: every callback looks up its translator from the Lua state pointer it
    /// receives, so one set of static methods serves any number of Lua states.
    /// </summary>
    public class PopUIBaseWrap 
    {
        public PopUIBaseWrap () {}

        /// <summary>
        /// Builds the bindings in two phases that must stay paired. Instance members are registered
        /// between BeginObjectRegister and EndObjectRegister, and the class-level entry is
        /// registered between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(PopUIBase);
			// The trailing counts size the metatable parts and match the registrations that
			// follow: 0 metamethods, 10 methods, 1 getter and 1 setter. Adding or removing a
			// binding below means updating these numbers.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 1, 1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetWindowDef", _m_SetWindowDef);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetDestoryEvent", _m_SetDestoryEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDepth", _m_GetDepth);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayPopAnimation", _m_PlayPopAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "KillPopAnimation", _m_KillPopAnimation);
			
			
			// The same name is registered under both the getter and setter index. Reading
			// obj.onCloseEvent in Lua goes to _g_get_onCloseEvent, and assigning it goes to
			// _s_set_onCloseEvent.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "onCloseEvent", _g_get_onCloseEvent);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "onCloseEvent", _s_set_onCloseEvent);

            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // __CreateInstance becomes the constructor that runs when Lua calls the class. The
            // zero counts add no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the method as a native callback so it can be handed to the Lua
        /// C API under ahead-of-time compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with exactly one value on the stack is accepted, which is the
				// parameterless constructor. A call such as PopUIBase(5) leaves two values and
				// falls through to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					PopUIBase gen_ret = new PopUIBase();
					// Pushes the new object and returns 1, the number of Lua results.
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			} catch(System.Exception gen_e) {
				// Converting the exception into a Lua error keeps it from unwinding through the
				// native Lua caller. The message includes the full exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PopUIBase constructor!");
        }
        
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetWindowDef(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    // Slot 1 holds the receiver from a colon call such as win:SetWindowDef(name).
                    // If it is not a PopUIBase, the cast or the later call throws, and the catch
                    // below reports it.
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    string gen_param0 = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.SetWindowDef( gen_param0 );
                    
                    
                    
                    // Returns 0 because the method is void and nothing was pushed.
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetDestoryEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    // The Lua function at slot 2 is wrapped as an Action<string>, so C# code can
                    // later call back into Lua through it.
                    System.Action<string> gen_param0 = translator.GetDelegate<System.Action<string>>(L, 2);
                    
                    gen_to_be_invoked.SetDestoryEvent( gen_param0 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Open(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    // Slot 2 is converted to object[] by the translator. The Lua side passes all
                    // open arguments as that single value, not as trailing varargs, since no slot
                    // past 2 is read.
                    object[] gen_param0 = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( gen_param0 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Close(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnInit(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetDepth(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    
                        // The int result is pushed with xlua_pushinteger, and the method returns 1
                        // so Lua sees one return value.
                        int gen_ret = gen_to_be_invoked.GetDepth(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PlayPopAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    // PlayPopAnimation and KillPopAnimation both take a Transform from slot 2,
                    // converted through GetObject with that target type.
                    UnityEngine.Transform gen_param0 = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                    gen_to_be_invoked.PlayPopAnimation( gen_param0 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_KillPopAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                    UnityEngine.Transform gen_param0 = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    
                    gen_to_be_invoked.KillPopAnimation( gen_param0 );
                    
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onCloseEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                // Push stays inside the try, so a failure while pushing also becomes a Lua error.
                // The trailing return of 1 reports the single pushed value.
                translator.Push(L, gen_to_be_invoked.onCloseEvent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onCloseEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PopUIBase gen_to_be_invoked = (PopUIBase)translator.FastGetCSObj(L, 1);
                // Assignment replaces any existing delegate rather than adding to it. The Lua
                // value at slot 2 is converted to a System.Action.
                gen_to_be_invoked.onCloseEvent = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter pushes nothing, so it returns 0.
            return 0;
        }
        
		
		
    }
}
