/*
 * Lets C# delegates call a Lua function held by luaReference inside the Lua state luaEnv.rawL,
 * with one method per delegate signature. Every method follows the same sequence under
 * luaEnv.luaEnvLock: push the error handler from errorFuncRef, push the Lua function, push the
 * arguments in parameter order, run lua_pcall with fixed argument and result counts, and hand a
 * nonzero status to luaEnv.ThrowExceptionFromError. Results are then read from the slots just
 * above the handler, converted through translator or the LuaDLL readers, and the stack is cut back
 * to its height before the call. All the methods share the same state: luaEnv, its translator,
 * errorFuncRef and luaReference.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the referenced Lua function with three arguments of any type and ignores its
        /// results; because nresults is 0, Lua drops every return value and nothing is read back.
        /// </summary>
        public void __Gen_Delegate_Imp42(object p0, object p1, object p2)
        {
            // The lock is shared through luaEnv, so calls from different threads into the one Lua
            // state rawL run one at a time and their pushes and pops never interleave on the same
            // stack.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack index of the error handler taken from errorFuncRef; every
                // later index here is relative to it, and the function pushed next lands at
                // errFunc + 1.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // The function must go on the stack before its arguments, because lua_pcall looks
                // for it just below the number of arguments it is told about.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny decides how to represent each value from its runtime type; the push
                // order is the Lua parameter order, so p0 becomes the Lua function's first
                // parameter.
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                
                // The 3 must equal the number of values pushed after the function, or lua_pcall
                // would treat the wrong slot as the function; passing errFunc lets the handler see
                // a Lua error before the stack unwinds, and a nonzero status marks that error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Cutting the stack back to errFunc - 1 removes the handler and anything left by
                // the call, so the height afterwards equals the height before; skipping this would
                // leave one extra slot per call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same flow as the three-object call, but p1 and p2 go through lua_pushint64, so Lua
        /// receives them as 64-bit integers rather than through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp43(object p0, long p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                LuaDLL.Lua.lua_pushint64(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two-argument call with no result; the count 2 given to lua_pcall matches the two PushAny
        /// calls that follow the function.
        /// </summary>
        public void __Gen_Delegate_Imp44(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and converts its single return value to a
        /// Coroutine.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp45(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                // With nresults 1, Lua adjusts the return list to exactly one value: extra values
                // are dropped and a function that returns nothing leaves nil, so slot errFunc + 1
                // is always filled.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result occupies errFunc + 1, the slot where the function sat before the
                // call; it has to be read before lua_settop below discards it.
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its first result as a bool;
        /// translator is not fetched because lua_toboolean reads the value directly.
        /// </summary>
        public bool __Gen_Delegate_Imp46()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // 0 arguments and 1 result: only the function itself was pushed above the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Lua truthiness applies: only nil and false give false, so a Lua return of 0 or
                // an empty string gives true, and a function that returns nothing gives false
                // through the nil that lua_pcall fills in.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument variant of the bool call; the same truthiness rules decide the return
        /// value.
        /// </summary>
        public bool __Gen_Delegate_Imp47(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Example: a Lua function ending in return nil gives false, while return 0 gives
                // true.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with one argument and returns its result as a List of strings.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp48(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for List<string> and its result is then cast; under C# rules
                // a null result passes the cast as null, while a non-null object of another type
                // would make the cast throw InvalidCastException.
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched through GetObject for ABInfo and cast to that
        /// type.
        /// </summary>
        public ZENRIREN.ABHotUpdate.ABInfo __Gen_Delegate_Imp49(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read before lua_settop, since after that the slot at errFunc + 1 no longer
                // belongs to this call.
                ZENRIREN.ABHotUpdate.ABInfo __gen_ret = (ZENRIREN.ABHotUpdate.ABInfo)translator_.GetObject(L, errFunc + 1, typeof(ZENRIREN.ABHotUpdate.ABInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning a UnityEngine.Object built from the Lua result by GetObject.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp50(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Object __gen_ret = (UnityEngine.Object)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the UnityEngine.Object call; lua_pcall receives 2 for the two
        /// pushed values and still requests one result.
        /// </summary>
        public UnityEngine.Object __Gen_Delegate_Imp51(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result index stays errFunc + 1 however many arguments were pushed, because
                // lua_pcall removes the function and its arguments and places the results where
                // the function was.
                UnityEngine.Object __gen_ret = (UnityEngine.Object)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument call returning a Coroutine; three PushAny calls match the 3 passed to
        /// lua_pcall.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp52(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument call whose Lua result is returned as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp53(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for the non-generic System.Collections.IEnumerator, and the
                // cast matches that type.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the IEnumerator call.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp54(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument form of the IEnumerator call.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp55(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call returning a Coroutine, using the same read-then-truncate order as the
        /// other result-returning methods.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp56(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to an AssetBundle.
        /// </summary>
        public UnityEngine.AssetBundle __Gen_Delegate_Imp57(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.AssetBundle __gen_ret = (UnityEngine.AssetBundle)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.AssetBundle));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning an IEnumerator; translator is still fetched because GetObject
        /// needs it to convert the result.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp58()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p1 and p2 to Lua by value and writes the Lua function's two return values back
        /// into them; the C# method itself returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp59(object p0, ref string p1, ref int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                // The current values of the ref parameters become the second and third Lua
                // arguments, so the Lua side sees what the caller passed in.
                LuaDLL.Lua.lua_pushstring(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Two results are requested: the first return value lands at errFunc + 1 and the
                // second at errFunc + 2, and both go only to the ref parameters.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Example: if the Lua function returns "ok", 5 then p1 becomes "ok" and p2 becomes
                // 5; if it returns only "ok", the second slot holds the nil that lua_pcall fills
                // in.
                p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                // xlua_tointeger's result is narrowed to int by the cast before it is stored in
                // the ref parameter.
                p2 = (int)LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                // Both ref parameters are assigned before the stack is cut back, since the slots
                // they come from are discarded here.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Two-argument call with no result; p1 goes through lua_pushboolean, so Lua receives a
        /// true or false value.
        /// </summary>
        public void __Gen_Delegate_Imp60(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four-argument call returning a Coroutine; the 4 passed to lua_pcall counts the three
        /// PushAny calls plus the float pushed with lua_pushnumber.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp61(object p0, object p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                // The float becomes a Lua number, so the Lua side sees it as a plain numeric
                // value.
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call returning a Coroutine, where the two Vector2 values go through
        /// PushUnityEngineVector2 instead of PushAny.
        /// </summary>
        public UnityEngine.Coroutine __Gen_Delegate_Imp62(object p0, object p1, UnityEngine.Vector2 p2, UnityEngine.Vector2 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                // The Vector2 pushes come after the two object pushes, matching the parameter
                // order the Lua function receives.
                translator_.PushUnityEngineVector2(L, p2);
                translator_.PushUnityEngineVector2(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Coroutine __gen_ret = (UnityEngine.Coroutine)translator_.GetObject(L, errFunc + 1, typeof(UnityEngine.Coroutine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call returning an IEnumerator with object and Vector2 parameters
        /// interleaved; the push calls must follow that order exactly, or Lua would receive the
        /// arguments in shifted positions.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp63(object p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushUnityEngineVector2(L, p1);
                translator_.PushUnityEngineVector2(L, p2);
                translator_.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call with no result; the int p1 is pushed with xlua_pushinteger between
        /// the object arguments.
        /// </summary>
        public void __Gen_Delegate_Imp64(object p0, int p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator_.PushAny(L, p2);
                translator_.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched through GetObject for configItem and cast to
        /// it.
        /// </summary>
        public configItem __Gen_Delegate_Imp65(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                configItem __gen_ret = (configItem)translator_.GetObject(L, errFunc + 1, typeof(configItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the configItem call.
        /// </summary>
        public configItem __Gen_Delegate_Imp66(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                configItem __gen_ret = (configItem)translator_.GetObject(L, errFunc + 1, typeof(configItem));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call whose single Lua result is read with lua_tostring directly, without
        /// going through translator.
        /// </summary>
        public string __Gen_Delegate_Imp67(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken before lua_settop, which removes the Lua value it was read
                // from.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call returning an IEnumerator; the int p1 reaches Lua through
        /// xlua_pushinteger.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp68(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator_.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning the Lua result as a plain object; requesting typeof(object)
        /// means no cast follows.
        /// </summary>
        public object __Gen_Delegate_Imp69(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                object __gen_ret = translator_.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning the Lua result as a plain object.
        /// </summary>
        public object __Gen_Delegate_Imp70()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                object __gen_ret = translator_.GetObject(L, errFunc + 1, typeof(object));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to Lua, then returns the Lua function's first result as a bool and stores its
        /// second result back into p0.
        /// </summary>
        public bool __Gen_Delegate_Imp71(ref object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                
                // Two results are requested even though the C# method returns one value, because
                // the second one goes to the ref parameter.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The second Lua return value at errFunc + 2 replaces p0 and the first at errFunc
                // + 1 becomes the return value; for example, return true, x gives true with p0 set
                // from x, and return true alone leaves nil in the second slot for p0 to be read
                // from.
                p0 = translator_.GetObject(L, errFunc + 2, typeof(object));
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same in-out pattern as the one-argument ref call, with p1 as an extra argument; p0 is
        /// still both the first argument and the second result.
        /// </summary>
        public bool __Gen_Delegate_Imp72(ref object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Result slots do not depend on the argument count: the bool stays at errFunc + 1
                // and the new p0 at errFunc + 2.
                p0 = translator_.GetObject(L, errFunc + 2, typeof(object));
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument version of the in-out call; only p0 is written back, and p1 and p2 go in
        /// by value.
        /// </summary>
        public bool __Gen_Delegate_Imp73(ref object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushAny(L, p1);
                translator_.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Example: if the Lua function returns false, y, this method returns false and p0
                // is set from y.
                p0 = translator_.GetObject(L, errFunc + 2, typeof(object));
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call with no result that pushes two Vector3 values, a Color and a float,
        /// each through a type-specific push, with no PushAny at all.
        /// </summary>
        public void __Gen_Delegate_Imp74(UnityEngine.Vector3 p0, UnityEngine.Vector3 p1, UnityEngine.Color p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushUnityEngineVector3(L, p0);
                translator_.PushUnityEngineVector3(L, p1);
                // Color goes through PushUnityEngineColor, the Color counterpart of the Vector
                // push methods.
                translator_.PushUnityEngineColor(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three-argument call with no result: an object, a Color and a float, in that order on the
        /// Lua stack.
        /// </summary>
        public void __Gen_Delegate_Imp75(object p0, UnityEngine.Color p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                translator_.PushUnityEngineColor(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four-argument call with no result whose floats sit in the second and fourth Lua
        /// positions, around the Color.
        /// </summary>
        public void __Gen_Delegate_Imp76(UnityEngine.Vector3 p0, float p1, UnityEngine.Color p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushUnityEngineVector3(L, p0);
                // This float is pushed between the Vector3 and the Color so the Lua parameters
                // keep the C# order.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator_.PushUnityEngineColor(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the Vector3 form except that the first argument is an object pushed through
        /// PushAny; the four pushes still match the 4 passed to lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp77(object p0, float p1, UnityEngine.Color p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator_.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                translator_.PushUnityEngineColor(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
