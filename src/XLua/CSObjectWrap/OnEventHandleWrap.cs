/*
 * Exposes the OnEventHandle class to Lua through xLua. __Register installs instance methods,
 * read-only field getters and static functions into the Lua-side tables for the type, each
 * pointing at a static callback in this class. Every callback follows the same path: it looks up
 * the ObjectTranslator for the Lua state, takes the C# instance from stack slot 1 (for instance
 * members), converts the remaining arguments, calls into OnEventHandle, pushes any result and
 * returns the number of values pushed. A C# exception is caught and raised as a Lua error carrying
 * the exception text, so it surfaces in the Lua caller. The static SetAllParam and SetParam choose
 * at runtime between a string-keyed overload and a Transform-keyed overload by inspecting the Lua
 * types of their arguments.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state, and every member is static; the callbacks are reached through the entries
    /// that __Register installs.
    /// </summary>
    public class OnEventHandleWrap
    {
	    /// <summary>
	    /// Every step looks up the translator by the Lua state L, so the state must already have
	    /// its translator in the pool. Registration has two phases: instance members go between
	    /// BeginObjectRegister and EndObjectRegister, then static members go between
	    /// BeginClassRegister and EndClassRegister. Each RegisterFunc writes into what the
	    /// preceding Begin call set up, so a call moved outside its Begin/End pair would not attach
	    /// to the type as intended.
	    /// </summary>
	    public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(OnEventHandle);
			// The 7 and the 8 match the seven methods and eight getters registered below, and the
			// final 0 matches there being no setters; adding or removing a registered member means
			// changing these counts with it.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 8, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEventName", _m_GetEventName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanEventAnimation", _m_CanEventAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CanEventHandle", _m_CanEventHandle);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEventAnimation", _m_SetEventAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetEventType", _m_SetEventType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddEventType", _m_AddEventType);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveEventType", _m_RemoveEventType);
			
			// These fields get getters only, so Lua can read them but has no registered setter to
			// write them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanClick", _g_get_bCanClick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanPress", _g_get_bCanPress);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDrag", _g_get_bCanDrag);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragOver", _g_get_bCanDragOver);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragOut", _g_get_bCanDragOut);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanDragStart", _g_get_bCanDragStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bCanHover", _g_get_bCanHover);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "handleType", _g_get_handleType);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // Static side: __CreateInstance is what Lua reaches when it calls the type itself, and
            // the CLS_IDX entries below are the static functions.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetAllParam", _m_SetAllParam_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetParams", _m_GetParams_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetParam", _m_SetParam_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                // When Lua calls the type, slot 1 holds the class table itself, so a stack depth
                // of exactly one means the call passed no constructor arguments. Any extra
                // argument skips this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    OnEventHandle gen_ret = new OnEventHandle();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
				
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error rather than returning normally; the return
                // statement only satisfies the C# signature. The same pattern closes every
                // callback in this file.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to OnEventHandle constructor!");
            
        }
		
		
        
        
        
        
        /// <summary>
        /// Instance wrappers take the receiver from slot 1 and their arguments from slot 2 onward.
        /// If slot 1 does not hold an OnEventHandle, the cast or the call throws, and the catch
        /// reports that as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetEventName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    // translator.Get converts the Lua value in slot 2 into the EventHandleType
                    // enum. No argument count is checked first, so a missing slot 2 is left to
                    // that conversion.
                    EventHandleType _eventType;translator.Get(L, 2, out _eventType);
                    
                    string gen_ret = gen_to_be_invoked.GetEventName( _eventType );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    // Returns 1 because exactly one value, the name string, was pushed.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as GetEventName, except that the argument is an EventAniamtionType and the
        /// result is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CanEventAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    EventAniamtionType _eType;translator.Get(L, 2, out _eType);
                    
                    bool gen_ret = gen_to_be_invoked.CanEventAnimation( _eType );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Converts slot 2 to EventHandleType as GetEventName does and pushes the boolean answer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CanEventHandle(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    EventHandleType _type;translator.Get(L, 2, out _type);
                    
                    bool gen_ret = gen_to_be_invoked.CanEventHandle( _type );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Void wrappers like this one push nothing and return 0, so the Lua call yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetEventAnimation(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    EventAniamtionType _eType;translator.Get(L, 2, out _eType);
                    
                    gen_to_be_invoked.SetEventAnimation( _eType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetEventType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    // Unlike the wrappers around it, SetEventType takes a plain int read with
                    // xlua_tointeger rather than an enum converted through translator.Get, so Lua
                    // passes a number here. The handleType getter hands back an integer in the
                    // same form.
                    int _handleType = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetEventType( _handleType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// AddEventType and RemoveEventType convert slot 2 exactly as CanEventHandle does and
        /// return nothing to Lua. What adding or removing does to the stored value is decided
        /// inside OnEventHandle.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddEventType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    EventHandleType _type;translator.Get(L, 2, out _type);
                    
                    gen_to_be_invoked.AddEventType( _type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveEventType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                
                
                
                
                {
                    EventHandleType _type;translator.Get(L, 2, out _type);
                    
                    gen_to_be_invoked.RemoveEventType( _type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Static wrappers have no receiver, so slot 1 is the first real parameter. The two
        /// overloads are tested in order and the first whose checks pass is called; a call that
        /// matches neither falls through to the invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAllParam_xlua_st_(IntPtr L)
		{
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                
                // String overload: slot 1 must be a string or nil, and slot 2 must be absent or
                // assignable to object. Only slot 2 is checked, yet GetParams collects every value
                // from slot 2 onward into the params array. Because nil passes this test first,
                // SetAllParam(nil, ...) always resolves here, never to the Transform overload.
                // Example: SetAllParam("btn", 5, "x") gives _clickName "btn" and _objs {5, "x"},
                // and the returned string is pushed.
                if(gen_param_count >= 1&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 2) || translator.Assignable<object>(L, 2))) 
                {
                    string _clickName = LuaAPI.lua_tostring(L, 1);
                    object[] _objs = translator.GetParams<object>(L, 2);
                    
                    string gen_ret = OnEventHandle.SetAllParam( _clickName, _objs );
                    LuaAPI.lua_pushstring(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Transform overload: this is reached only when slot 1 is neither a string nor nil
                // but is assignable to Transform. The C# method returns void, so this branch
                // returns 0, while the string branch returns 1.
                if(gen_param_count >= 1&& translator.Assignable<UnityEngine.Transform>(L, 1)&& (LuaTypes.LUA_TNONE == LuaAPI.lua_type(L, 2) || translator.Assignable<object>(L, 2))) 
                {
                    UnityEngine.Transform _obj = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                    object[] _objs = translator.GetParams<object>(L, 2);
                    
                    OnEventHandle.SetAllParam( _obj, _objs );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to OnEventHandle.SetAllParam!");
        }
        
        /// <summary>
        /// No argument count or type check guards this wrapper: slot 1 is read as a string and slot
        /// 2 is converted to List&lt;string&gt; as they come.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetParams_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                {
                    string _clickName = LuaAPI.lua_tostring(L, 1);
                    System.Collections.Generic.List<string> _ds = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                    
                    // The list is passed by ref, and _ds is pushed only after the call. Lua
                    // therefore receives whatever list GetParams left in the variable, either the
                    // one passed in or a replacement.
                    OnEventHandle.GetParams( _clickName, ref _ds );
                    translator.Push(L, _ds);
                        
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Requires exactly three arguments, with slot 2 a Lua number. As in SetAllParam, the
        /// string-or-nil test runs first, so nil in slot 1 selects the string overload. Example:
        /// SetParam("btn", 2, obj) gives _paramPosi 2 and pushes the returned string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetParam_xlua_st_(IntPtr L)
		{
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<object>(L, 3)) 
                {
                    string _clickName = LuaAPI.lua_tostring(L, 1);
                    int _paramPosi = LuaAPI.xlua_tointeger(L, 2);
                    object _obj = translator.GetObject(L, 3, typeof(object));
                    
                    string gen_ret = OnEventHandle.SetParam( _clickName, _paramPosi, _obj );
                    LuaAPI.lua_pushstring(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Transform branch: SetParam(t, 2, obj) with a Transform t stores through the void
                // overload, so it returns 0 and Lua gets no value back.
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.Transform>(L, 1)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& translator.Assignable<object>(L, 3)) 
                {
                    UnityEngine.Transform _obj = (UnityEngine.Transform)translator.GetObject(L, 1, typeof(UnityEngine.Transform));
                    int _paramPosi = LuaAPI.xlua_tointeger(L, 2);
                    object _inst = translator.GetObject(L, 3, typeof(object));
                    
                    OnEventHandle.SetParam( _obj, _paramPosi, _inst );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to OnEventHandle.SetParam!");
        }
        
        /// <summary>
        /// Field getters read the field from the instance in slot 1, push one value and return 1
        /// after the try block. On an exception, the luaL_error result is returned instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanClick(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanClick);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanPress(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanPress);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanDrag(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanDrag);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanDragOver(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanDragOver);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanDragOut(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanDragOut);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanDragStart(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanDragStart);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bCanHover(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bCanHover);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_handleType(IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				OnEventHandle gen_to_be_invoked = (OnEventHandle)translator.FastGetCSObj(L, 1);
                // handleType is pushed as a Lua integer, the same form in which SetEventType
                // receives it.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.handleType);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
    }
}
