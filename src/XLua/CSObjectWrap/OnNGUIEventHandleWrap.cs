/*
 * Exposes OnNGUIEventHandle to Lua through xLua as five fields, each readable and writable, plus a
 * no-argument constructor, with no methods registered. Four of the fields hold callbacks: a Lua
 * function assigned to one is converted into a C# Action delegate, and reading the field pushes
 * the stored delegate back. The fifth field, onEventAnimation, carries an EventAniamtionType
 * value. Each callback looks up the ObjectTranslator for the Lua state, takes the instance from
 * slot 1, and turns any C# exception into a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class OnNGUIEventHandleWrap
    {
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(OnNGUIEventHandle);
			// The two 5s match the five getters and five setters registered below, one of each per
			// field; they must change together with the RegisterFunc calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5);
			
			
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "onClickEvent", _g_get_onClickEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onPressEvent", _g_get_onPressEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onDragEvent", _g_get_onDragEvent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onDragOverEvent", _g_get_onDragOverEvent);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "onEventAnimation", _g_get_onEventAnimation);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "onClickEvent", _s_set_onClickEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onPressEvent", _s_set_onPressEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onDragEvent", _s_set_onDragEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onDragOverEvent", _s_set_onDragOverEvent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onEventAnimation", _s_set_onEventAnimation);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // No static functions are registered between BeginClassRegister and EndClassRegister;
            // the class table is callable through __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                // A stack of exactly one slot, the class table, means the type was called with no
                // arguments; any argument leads to the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    OnNGUIEventHandle gen_ret = new OnNGUIEventHandle();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
				
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to OnNGUIEventHandle constructor!");
            
        }
		
		
        /// <summary>
        /// Pushes whatever delegate the field currently holds, whether it was assigned from Lua
        /// through the setter or from C#.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onClickEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onClickEvent);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onPressEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onPressEvent);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onDragEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onDragEvent);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onDragOverEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onDragOverEvent);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_onEventAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // The enum goes through PushEventAniamtionType, a translator method specific to
                // this type, rather than the generic Push used for the delegate fields.
                translator.PushEventAniamtionType(L, gen_to_be_invoked.onEventAnimation);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters return 0 because they push nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onClickEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // GetDelegate wraps the Lua value in slot 2 as an Action<Transform>. Plain
                // assignment replaces any handler already in the field instead of adding to it, so
                // after two assignments from Lua only the second function is called.
                gen_to_be_invoked.onClickEvent = translator.GetDelegate<System.Action<UnityEngine.Transform>>(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onPressEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // The press handler takes a Transform and a bool, so the Lua function is called
                // with both as its two arguments.
                gen_to_be_invoked.onPressEvent = translator.GetDelegate<System.Action<UnityEngine.Transform, bool>>(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onDragEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // Drag handlers take a Transform and a Vector2, so the Lua function receives the
                // Vector2 as its second argument.
                gen_to_be_invoked.onDragEvent = translator.GetDelegate<System.Action<UnityEngine.Transform, UnityEngine.Vector2>>(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onDragOverEvent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // onDragOverEvent uses the same Action<Transform> shape as onClickEvent and
                // likewise replaces the previous handler.
                gen_to_be_invoked.onDragOverEvent = translator.GetDelegate<System.Action<UnityEngine.Transform>>(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_onEventAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                OnNGUIEventHandle gen_to_be_invoked = (OnNGUIEventHandle)translator.FastGetCSObj(L, 1);
                // The enum is read with translator.Get, not GetDelegate, and is assigned only
                // after the conversion succeeds; a conversion that throws leaves the field
                // unchanged.
                EventAniamtionType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.onEventAnimation = gen_value;
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
