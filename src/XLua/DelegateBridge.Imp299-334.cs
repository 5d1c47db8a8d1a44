/*
 * Each method calls one Lua function, held in the registry under luaReference, as a C# method with
 * a fixed signature. It takes the environment lock and loads the error handler found through
 * errorFuncRef. It then pushes the function and each parameter in declaration order, runs
 * lua_pcall, converts the single result when the signature has one, and resets the stack. All
 * methods share the Lua state luaEnv.rawL and its translator, so every stack step sits inside
 * luaEnv.luaEnvLock. Stack indices are counted from errFunc: the handler is at errFunc, the
 * function at errFunc + 1 and the arguments above it, and after the call the first result is at
 * errFunc + 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using System.Collections;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one argument and reads one result as BetterTransform. As a
        /// worked stack, say 4 slots are in use on entry: the handler lands at 5 (errFunc), the
        /// function at 6 and p0 at 7. lua_pcall(L, 1, 1, errFunc) then replaces the function and
        /// its argument with exactly one result at 6, which is errFunc + 1, and lua_settop(L, 4)
        /// returns the stack to its entry height.
        /// </summary>
        public BetterTransform __Gen_Delegate_Imp299(object p0)
        {
            // The lock spans every stack operation up to the reset, so no other thread can push
            // onto or pop from the shared state between loading the handler and reading the
            // result.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack index of the message handler, and every later index in the
                // method is counted from it, so it must be taken before anything else is pushed.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Lua expects the function directly below its arguments, so it is pushed before
                // any parameter.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny picks the Lua representation from the runtime value of p0, because its
                // static type is only object.
                translator.PushAny(L, p0);
                
                // The second argument is the number of values pushed after the function, and the
                // third is the number of results kept. Lua pads missing results with nil and drops
                // extra ones, so after a successful call the result slot always exists.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua function raised an error; ThrowExceptionFromError
                // is given errFunc - 1, the stack height before this method pushed anything.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be converted before lua_settop, which discards the slot it is
                // read from.
                BetterTransform __gen_ret = (BetterTransform)translator.GetObject(L, errFunc + 1, typeof(BetterTransform));
                // Dropping to errFunc - 1 removes the handler as well as the result, so the stack
                // is left as the caller found it; without this every call would leave slots
                // behind.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and a Color to the Lua function and keeps no result, because nresults
        /// is 0.
        /// </summary>
        public void __Gen_Delegate_Imp300(object p0, UnityEngine.Color p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Color goes through a push method made for that struct rather than through
                // PushAny.
                translator.PushUnityEngineColor(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With zero results kept, only the handler remains above the entry height after
                // the call, and this reset removes it.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Works like Imp299, but a bool is the second argument, so lua_pcall is told there are 2
        /// arguments.
        /// </summary>
        public BetterTransform __Gen_Delegate_Imp301(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // lua_pushboolean gives Lua a real boolean, not a number.
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BetterTransform __gen_ret = (BetterTransform)translator.GetObject(L, errFunc + 1, typeof(BetterTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Works like Imp301, but the second value is an int sent through xlua_pushinteger rather
        /// than lua_pushnumber.
        /// </summary>
        public BetterTransform __Gen_Delegate_Imp302(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // The count 2 must equal the values pushed after the function. A larger count
                // would make lua_pcall treat a lower slot as the function, and a smaller one would
                // leave a pushed value in the function slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BetterTransform __gen_ret = (BetterTransform)translator.GetObject(L, errFunc + 1, typeof(BetterTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes three arguments in the order object, bool, object and returns a BetterTransform
        /// converted from errFunc + 1.
        /// </summary>
        public BetterTransform __Gen_Delegate_Imp303(object p0, bool p1, object p2)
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
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BetterTransform __gen_ret = (BetterTransform)translator.GetObject(L, errFunc + 1, typeof(BetterTransform));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends the elements of p1 to Lua as separate arguments after p0, not as one table, so the
        /// Lua function receives a variable argument list.
        /// </summary>
        public bool __Gen_Delegate_Imp304(object p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // A null array adds no arguments, and the same null test is repeated in the count
                // given to lua_pcall so the pushes and the count stay in step.
                if (p1 != null) 
                {
                    for (int __gen_i = 0; __gen_i < p1.Length; ++__gen_i)
                    {
                        // Elements are pushed in array order, so p1[0] becomes the second Lua
                        // argument.
                        translator.PushAny(L, p1[__gen_i]);
                    }
                }
                
                // For example, p1 = { a, b } pushes 2 extra values and passes 1 + 2 = 3, while a
                // null or empty p1 passes 1, so only p0 reaches Lua.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truth rules, where only nil and false are false. A Lua
                // result of 0 or an empty string therefore gives true, and a function that returns
                // nothing gives false through the nil padding.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and two floats and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp305(object p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Floats go through lua_pushnumber as Lua numbers, and p1 is pushed before p2 so
                // the Lua parameters keep the C# order.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments that alternate object and bool, matching the count 4 passed to
        /// lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp306(object p0, bool p1, object p2, bool p3)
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
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a FriendType and an int, with the FriendType pushed through its own
        /// translator method.
        /// </summary>
        public void __Gen_Delegate_Imp307(object p0, FriendType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Push order alone decides which Lua parameter gets each value, so swapping two
                // push lines would swap the parameters as Lua sees them.
                translator.PushFriendType(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends two objects followed by two ints and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp308(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a System.Collections.IEnumerator, converted by GetObject for
        /// that type and then cast.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp309(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is given the target type so the translator converts toward
                // IEnumerator, and the cast then supplies the static return type.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a FriendType by reading it through translator.Get with an out
        /// parameter, not through GetObject and a cast.
        /// </summary>
        public FriendType __Gen_Delegate_Imp310(object p0)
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
                FriendType __gen_ret;
                // Get fills __gen_ret from errFunc + 1 while that slot still exists, before the
                // reset.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns a bool using the same truth rule as Imp304, so
        /// any result other than nil or false gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp311(object p0, int p1)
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
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends four arguments with a FadeType in third place, pushed through its own translator
        /// method, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp312(object p0, object p1, FadeType p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushFadeType(L, p2);
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends object, bool, object and float, with the float pushed last through lua_pushnumber.
        /// </summary>
        public void __Gen_Delegate_Imp313(object p0, bool p1, object p2, float p3)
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
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Uses the same layout as Imp313, except the fourth value is an int pushed through
        /// xlua_pushinteger.
        /// </summary>
        public void __Gen_Delegate_Imp314(object p0, bool p1, object p2, int p3)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends object, bool and two more objects, each object going through PushAny, and keeps no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp315(object p0, bool p1, object p2, object p3)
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
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes number kinds: p1 and p3 go through lua_pushnumber and p2 through xlua_pushinteger,
        /// so changing a parameter's type also means changing its push call.
        /// </summary>
        public void __Gen_Delegate_Imp316(object p0, float p1, int p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object and a LuggageDeskTabType pushed through its own method, two arguments
        /// with no result.
        /// </summary>
        public void __Gen_Delegate_Imp317(object p0, LuggageDeskTabType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushLuggageDeskTabType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a System.Action obtained from translator.GetDelegate for that
        /// delegate type.
        /// </summary>
        public System.Action __Gen_Delegate_Imp318(object p0)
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
                // The delegate is read from errFunc + 1 before lua_settop, because the reset
                // discards that slot.
                System.Action __gen_ret = translator.GetDelegate<System.Action>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Works like Imp318, but the result is read as System.Action&lt;int&gt;.
        /// </summary>
        public System.Action<int> __Gen_Delegate_Imp319(object p0)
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
                System.Action<int> __gen_ret = translator.GetDelegate<System.Action<int>>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Works like Imp318, but the result is read as System.Action&lt;string&gt;.
        /// </summary>
        public System.Action<string> __Gen_Delegate_Imp320(object p0)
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
                System.Action<string> __gen_ret = translator.GetDelegate<System.Action<string>>(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends six arguments, object, bool, object, a CSProto.LotteryType and two ints, and keeps
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp321(object p0, bool p1, object p2, CSProto.LotteryType p3, int p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                // Two statements share this line: p2 goes through PushAny and p3 through the
                // general translator.Push overload, and p2 is still pushed before p3.
                translator.PushAny(L, p2);translator.Push(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                
                // The count 6 equals the six values pushed after the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends five arguments, object, bool, object and two ints, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp322(object p0, bool p1, object p2, int p3, int p4)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends object, bool and three more objects, five arguments in all.
        /// </summary>
        public void __Gen_Delegate_Imp323(object p0, bool p1, object p2, object p3, object p4)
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
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends four arguments ending in a PlantStatus pushed through its own translator method.
        /// </summary>
        public void __Gen_Delegate_Imp324(object p0, bool p1, object p2, PlantStatus p3)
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
                translator.PushPlantStatus(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a PostcardType through its own push method, and a bool, three arguments
        /// with no result.
        /// </summary>
        public void __Gen_Delegate_Imp325(object p0, PostcardType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushPostcardType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends two objects, an int and a RecordItem, and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp326(object p0, object p1, int p2, RecordItem p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                // The RecordItem goes through the general translator.Push overload rather than
                // PushAny.
                translator.Push(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a RecordType through its own push method, and a bool.
        /// </summary>
        public void __Gen_Delegate_Imp327(object p0, RecordType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushRecordType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object and a ShopKind, two arguments with no result.
        /// </summary>
        public void __Gen_Delegate_Imp328(object p0, ShopKind p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushShopKind(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends an object, a SoundType through its own push method, and a bool.
        /// </summary>
        public void __Gen_Delegate_Imp329(object p0, SoundType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushSoundType(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes object, Vector2 and object and returns an IEnumerator converted the same way as in
        /// Imp309.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp330(object p0, UnityEngine.Vector2 p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Vector2 is pushed through a method made for that struct, between the two
                // PushAny calls.
                translator.PushUnityEngineVector2(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends seven arguments, object, bool, object, three ints and a SpriteSceneStatus, and
        /// keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp331(object p0, bool p1, object p2, int p3, int p4, int p5, SpriteSceneStatus p6)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                LuaDLL.Lua.xlua_pushinteger(L, p5);
                // The SpriteSceneStatus goes through the general translator.Push overload.
                translator.Push(L, p6);
                
                // With the handler at errFunc, the function sits at errFunc + 1 and the seven
                // arguments at errFunc + 2 through errFunc + 8, which matches the count 7.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends three objects, an int and a SpriteSceneStatus, five arguments with no result.
        /// </summary>
        public void __Gen_Delegate_Imp332(object p0, object p1, object p2, int p3, SpriteSceneStatus p4)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                // This is the same general Push overload used for the SpriteSceneStatus in Imp331.
                translator.Push(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends object, bool, object, bool and int, with booleans in the second and fourth places.
        /// </summary>
        public void __Gen_Delegate_Imp333(object p0, bool p1, object p2, bool p3, int p4)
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
                LuaDLL.Lua.lua_pushboolean(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Sends six arguments, object, bool, object, two ints and a final object through PushAny,
        /// and keeps no result.
        /// </summary>
        public void __Gen_Delegate_Imp334(object p0, bool p1, object p2, int p3, int p4, object p5)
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
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                
                // The count 6 covers p0 through p5 and leaves out the function itself.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This reset is the last stack step inside the lock, so on a successful call the
                // state is back at its entry height when the lock is released.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        
        
        
        
    }
}
