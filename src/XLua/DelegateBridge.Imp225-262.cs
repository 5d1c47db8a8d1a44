/*
 * Each method calls the one Lua function held by luaReference with a fixed C# signature and hands
 * back its single result, or nothing for the void ones. Every method runs the same sequence under
 * luaEnv.luaEnvLock: push the error handler from errorFuncRef, push the function, push the
 * arguments in parameter order, call lua_pcall, throw on a nonzero status, read the result at
 * errFunc + 1, then reset the stack to errFunc - 1. All of them share the raw state luaEnv.rawL,
 * and most share the translator, so the lock and the balanced stack reset keep calls from
 * corrupting each other. Object, nullable, enum and struct values go through translator.PushAny,
 * Push and GetObject. Plain int, Int64, float and bool values use direct LuaDLL calls.
 */
using XLua;
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the referenced Lua function with five arguments and returns its result as a
        /// TweenAlpha. The two objects go through translator.PushAny, and the bool and two floats
        /// go through direct LuaDLL pushes. Lua receives the parameters in the order they are
        /// pushed.
        /// </summary>
        public TweenAlpha __Gen_Delegate_Imp225(object p0, bool p1, object p2, float p3, float p4)
        {
            // Every method here takes luaEnv.luaEnvLock before touching rawL, so two threads never
            // interleave pushes and pops on the one shared Lua stack. The lock statement releases
            // it even when an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func places the handler for errorFuncRef on the stack and returns its
                // index, and every later index is relative to it. For example, with 5 slots
                // already in use errFunc is 6, the function lands at 7, the arguments at 8 to 12,
                // and after the call the result replaces the function at 7.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall expects it
                // directly below the last nargs values.
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                // lua_pushnumber takes a double, so each float widens to double without loss.
                LuaDLL.Lua.lua_pushnumber(L, p3);
                LuaDLL.Lua.lua_pushnumber(L, p4);
                
                // The nargs value of 5 must match the five pushes above; a different count would
                // make Lua treat an argument as the function or miss one. An nresults of 1 makes
                // Lua leave exactly one value, padding with nil when the function returns nothing.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
                // A nonzero status means the call failed and Lua left the handler's output on top.
                // ThrowExceptionFromError gets errFunc - 1, the top from before this call, and the
                // settop below is not reached on that path.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the value at errFunc + 1 toward TweenAlpha. The explicit cast
                // throws InvalidCastException if an object of another type comes back, while a
                // null reference passes through as null.
                TweenAlpha __gen_ret = (TweenAlpha)translator.GetObject(L, errFunc + 1, typeof(TweenAlpha));
                // Resetting the top to errFunc - 1 pops the result and the error handler together,
                // leaving the stack as it was before the call. It must come after the result is
                // read, or the value would already be gone.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Same sequence with two object arguments, both pushed through PushAny, and a
        /// TypewriterEffect result read from errFunc + 1.
        /// </summary>
        public TypewriterEffect __Gen_Delegate_Imp226(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // With two arguments and one result, the result still lands at errFunc + 1, where
                // the function was.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TypewriterEffect __gen_ret = (TypewriterEffect)translator.GetObject(L, errFunc + 1, typeof(TypewriterEffect));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the function with an object, a bool and another object, and discards anything it
        /// returns.
        /// </summary>
        public void __Gen_Delegate_Imp227(object p0, bool p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                translator.PushAny(L, p2);
                
                // An nresults of 0 makes Lua drop every return value, so after a successful call
                // only the handler remains above errFunc - 1, and the settop removes it.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Passes an object and a bool and returns the single result converted to UITweener.
        /// </summary>
        public UITweener __Gen_Delegate_Imp228(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A null from GetObject casts to a null UITweener without error; a value of
                // another type makes the cast throw.
                UITweener __gen_ret = (UITweener)translator.GetObject(L, errFunc + 1, typeof(UITweener));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Same argument shape as the UITweener method above, but the result is converted to
        /// List&lt;UITweener&gt; as a whole.
        /// </summary>
        public List<UITweener> __Gen_Delegate_Imp229(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The list is whatever GetObject produces for the requested type; nothing here
                // walks or copies elements.
                List<UITweener> __gen_ret = (List<UITweener>)translator.GetObject(L, errFunc + 1, typeof(List<UITweener>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Passes an object and a bool and returns a Transform. It differs from the two methods
        /// above only in the type requested from GetObject.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp230(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Three arguments, two objects then a bool, produce one Transform. The count 3 in
        /// lua_pcall below must follow the three pushes.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp231(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One object argument and one LocalizationLabel result.
        /// </summary>
        public LocalizationLabel __Gen_Delegate_Imp232(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // nargs 1: only p0 sits above the function, and the result overwrites the function
                // slot at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LocalizationLabel __gen_ret = (LocalizationLabel)translator.GetObject(L, errFunc + 1, typeof(LocalizationLabel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the function with an object, an int and a bool, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp233(object p0, int p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // xlua_pushinteger sends the int as an integer value, unlike the floats in other
                // methods, which go through lua_pushnumber.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three pushes match nargs 3. With nresults 0, nothing needs to be read before the
                // reset.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// One object in and one UITexture out, converted and cast from the value at errFunc + 1.
        /// </summary>
        public UITexture __Gen_Delegate_Imp234(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UITexture __gen_ret = (UITexture)translator.GetObject(L, errFunc + 1, typeof(UITexture));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Object, int and object are pushed in that order, and the result is converted to
        /// Transform.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp235(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int sits between two PushAny calls, so Lua sees it as the second parameter.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Three object arguments, all through PushAny, with a Transform result.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp236(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Two objects in and a UnityEngine.Component out.
        /// </summary>
        public UnityEngine.Component __Gen_Delegate_Imp237(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The type passed to GetObject and the cast must name the same type; here both are
                // UnityEngine.Component.
                UnityEngine.Component __gen_ret = (UnityEngine.Component)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Component));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the function with one fixed object followed by every element of p1 as a separate
        /// argument, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp238(object p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A null array adds no extra arguments instead of failing on p1.Length.
                if (p1 != null) 
                {
                    // Elements are pushed from index 0 upward, so Lua receives them in array order
                    // after p0.
                    for(int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        translator.PushAny(L, p1[__gen_i]);
                    }
                }
                
                // The argument count is computed to match what was pushed. For example, p1 = {a,
                // b, c} gives 1 + 3 = 4 arguments, while p1 = null gives 1, and so does an empty
                // array.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Sends an int and returns an int. No translator is fetched because both values are
        /// handled by LuaDLL directly.
        /// </summary>
        public int __Gen_Delegate_Imp239(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The function at errFunc + 1 is followed by the single integer argument at
                // errFunc + 2.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the one result; how it treats a non-integer or nil value is
                // decided by that native call.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends and returns a 64-bit integer, again without the translator.
        /// </summary>
        public Int64 __Gen_Delegate_Imp240(Int64 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushint64 carries the full Int64 range, while xlua_pushinteger takes only an
                // int parameter.
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toint64 reads the result back as Int64, so values beyond the int range
                // survive the round trip.
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes a nullable int and returns a plain int.
        /// </summary>
        public int __Gen_Delegate_Imp241(int? p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Boxing an int? with no value yields a null reference, and one with a value
                // yields a boxed int, so PushAny receives either null or an int.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read with xlua_tointeger even though the argument might have been
                // absent; the return type is never nullable.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes a nullable Int64 and returns a plain Int64 through lua_toint64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp242(Int64? p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // As with int?, a missing value reaches PushAny as null and a present one as a
                // boxed Int64.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes a nullable TimeSpan and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp243(TimeSpan? p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The nullable form goes through PushAny, so an empty TimeSpan? arrives there as a
                // null reference.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes a non-nullable TimeSpan and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp244(TimeSpan p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The plain TimeSpan uses translator.Push rather than PushAny, as the DateTime and
                // LogType methods below also do. The nullable forms use PushAny.
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Nullable TimeSpan in and Int64 out, pushed through PushAny and read through lua_toint64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp245(TimeSpan? p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Plain TimeSpan in through translator.Push and Int64 out through lua_toint64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp246(TimeSpan p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Takes a DateTime and returns an Int64. Only the argument goes through the translator;
        /// the result is read directly.
        /// </summary>
        public Int64 __Gen_Delegate_Imp247(DateTime p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends a float and an object and returns the result as a non-generic IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp248(float p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The float is pushed first, so it is the first Lua parameter and the object the
                // second.
                LuaDLL.Lua.lua_pushnumber(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Whatever GetObject yields for IEnumerator is returned as is; this method does
                // not enumerate it.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends three objects and a bool and returns a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp249(object p0, object p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                // Four pushes match nargs 4, with one result.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth: only nil and false read as false. So a function
                // that returns nothing yields false, and a returned 0 yields true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Calls the function with no arguments and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp250()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // With nargs 0, only the function sits above the handler at errFunc + 1, and the
                // result takes its place.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends three objects and a UnityEngine.LogType, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp251(object p0, object p1, object p2, UnityEngine.LogType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The enum goes through translator.Push, so its form on the Lua side is set by the
                // translator.
                translator.Push(L, p3);
                
                // Four arguments and nresults 0. The settop below then only has the handler to
                // remove.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
        /// <summary>
        /// Sends two ints and returns an int, using only direct LuaDLL calls.
        /// </summary>
        public int __Gen_Delegate_Imp252(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 is pushed before p1, so the Lua function sees them in parameter order.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends two floats and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp253(float p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber returns a double, and the cast to float rounds it. For example, 0.1
                // comes back as 0.100000001490116, and a double beyond the float range becomes
                // infinity.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One float in and one float out, each widened to or narrowed from double on the way.
        /// </summary>
        public float __Gen_Delegate_Imp254(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Calls the function with no arguments and returns its result narrowed to float.
        /// </summary>
        public float __Gen_Delegate_Imp255()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // nargs 0 and nresults 1: the result sits at errFunc + 1 even when Lua returned
                // nothing, since Lua pads that slot with nil.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends an object and an int and returns an int; only the object needs the translator.
        /// </summary>
        public int __Gen_Delegate_Imp256(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends an int and returns a bool under Lua truth rules, so a nil result gives false.
        /// </summary>
        public bool __Gen_Delegate_Imp257(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// No arguments, with an Int64 result read through lua_toint64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp258()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// The int argument goes in through xlua_pushinteger, while the result is read as 64 bits
        /// with lua_toint64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp259(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends an Int64 and returns a float.
        /// </summary>
        public float __Gen_Delegate_Imp260(Int64 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The double from lua_tonumber is narrowed to float, so large integers lose low
                // digits. For example, 16777217 comes back as 16777216.
                float __gen_ret = (float)LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// Sends a float, widened to double by lua_pushnumber, and returns the result as an Int64.
        /// </summary>
        public Int64 __Gen_Delegate_Imp261(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an Int64 and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp262(Int64 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The argument goes in as 64 bits through lua_pushint64, but the result is read
                // back as a 32-bit int through xlua_tointeger.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
