/*
 * Exposes EnvelopContent to Lua through xLua. __Register builds the instance side, with one
 * method, five getters and five setters, and the class side, whose creator is __CreateInstance.
 * Each callback looks up the ObjectTranslator for its Lua state and reads self from stack slot 1;
 * setters also read the new value from slot 2. The callbacks then act on the C# object directly.
 * Getters push one value and return 1, while setters and Execute return 0. Every C# exception is
 * caught and raised into Lua through luaL_error with the exception text, so a failure reaches the
 * script as an ordinary Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using UnityEngine;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static glue: the empty constructor keeps no state, and the callbacks share
    /// nothing except the translator they look up again on each call.
    /// </summary>
    public class EnvelopContentWrap 
    {
        public EnvelopContentWrap() 
        {
		}
        
        /// <summary>
        /// Registers everything against the translator tied to L, and each callback later finds
        /// that same translator again from its own state pointer.
        /// </summary>
        public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			System.Type type = typeof(EnvelopContent);
			// The 1, 5, 5 match the one method, five getters and five setters registered below, so
			// keep these counts in step when adding or removing a member.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 5, -1);
            
			// Slot -3 is the method table pushed by BeginObjectRegister, so Lua calls this as
			// obj:Execute().
			Utils.RegisterFunc(L, -3, "Execute", _m_Execute);
			
            // Slot -2 is the getter table: reading obj.padLeft in Lua runs the matching _g_get_
            // callback.
            Utils.RegisterFunc(L, -2, "targetRoot", _g_get_targetRoot);
            Utils.RegisterFunc(L, -2, "padLeft", _g_get_padLeft);
            Utils.RegisterFunc(L, -2, "padRight", _g_get_padRight);
            Utils.RegisterFunc(L, -2, "padBottom", _g_get_padBottom);
            Utils.RegisterFunc(L, -2, "padTop", _g_get_padTop);
            
            // Slot -1 is the setter table: the Lua assignment obj.padTop = 4 runs _s_set_padTop
            // with 4 at stack slot 2.
            Utils.RegisterFunc(L, -1, "targetRoot", _s_set_targetRoot);
            Utils.RegisterFunc(L, -1, "padLeft", _s_set_padLeft);
            Utils.RegisterFunc(L, -1, "padRight", _s_set_padRight);
            Utils.RegisterFunc(L, -1, "padBottom", _s_set_padBottom);
            Utils.RegisterFunc(L, -1, "padTop", _s_set_padTop);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor that runs when Lua calls EnvelopContent;
		    // the trailing zeros mean there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// MonoPInvokeCallback lets native Lua code call this static method in AOT builds such as
        /// IL2CPP, and every callback below carries it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only a call with exactly one stack value builds an object; any other count skips
			    // this block, leaves the try and ends in the invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
				    
				    EnvelopContent gen_ret = new EnvelopContent();
				    // The translator gives Lua a reference to the new object, and returning 1
				    // tells Lua that one result was pushed.
				    translator.Push(L, gen_ret);
                    
                    return 1;
			    }
			    
			}
            catch(System.Exception gen_e) {
                // Turns the exception into a Lua error here instead of letting it escape into the
                // native caller.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not one.
            return LuaAPI.luaL_error(L, "invalid arguments to EnvelopContent constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Execute(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds self, and the cast throws if Lua passed anything other than an
			    // EnvelopContent, which sends control to the catch.
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                
			    
                    gen_to_be_invoked.Execute(  );
                    
                    
                    
                    // Execute gives Lua nothing back, so this returns zero results.
                    return 0;
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_targetRoot(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // targetRoot is pushed as an object reference through the translator, unlike the
                // integer pad fields below.
                translator.Push(L, gen_to_be_invoked.targetRoot);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_padLeft(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The value is read when the getter is called, and Lua receives the number itself,
                // so changing it on the C# object needs the setter.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.padLeft);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_padRight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.padRight);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_padBottom(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.padBottom);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_padTop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.padTop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_targetRoot(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The value at slot 2 is fetched through the translator as a Transform and cast
                // before it is assigned.
                gen_to_be_invoked.targetRoot = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_padLeft(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an int, so the Lua assignment obj.padLeft = 12
                // stores 12.
                gen_to_be_invoked.padLeft = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_padRight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padRight = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_padBottom(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padBottom = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_padTop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padTop = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
