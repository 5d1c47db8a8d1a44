/*
 * Each method runs the one Lua function held by luaReference as the body of a typed C# delegate.
 * Under the environment lock it pushes the error handler, then that function, then the converted
 * arguments. It runs lua_pcall, turns a nonzero status into a C# exception, converts the results
 * back and trims the stack to the height it had before the call. The methods share the Lua state
 * rawL, the translator and errorFuncRef, so the lock has to cover the whole push, call and read
 * sequence. Results always start at errFunc + 1, in the order the Lua function returned them. Ref
 * parameters go in as ordinary arguments and are overwritten from returned values, and array
 * parameters are spread into separate Lua arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using DG.Tweening;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Sends a 64-bit integer to the Lua function and converts its single return value into a
        /// DateTime through the translator's out-parameter getter, which fills the struct without
        /// boxing it.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp263(Int64 p0)
        {
            // Every step below works on the shared Lua stack, so the lock is held from pushing the
            // error handler to the final settop. Pushes from another thread in between would shift
            // errFunc and every result index.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns its absolute stack index.
                // Every later index in this method is measured from it, so it must be pushed
                // before the function and its arguments.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function this bridge wraps. lua_pcall expects the function
                // directly below its arguments, so it must come after the handler and before any
                // argument.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushint64 keeps all 64 bits of p0 instead of narrowing it to a 32-bit
                // integer.
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                // One argument goes in and one result is requested. Lua pads a missing result with
                // nil and drops extra ones, so exactly one value ends up at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    // errFunc - 1 is the stack height from before this call began. It is handed to
                    // the error path so that path starts from the same baseline the success path
                    // restores with settop.
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.DateTime __gen_ret;
                // Example: with the handler at index 4, the function and argument at 5 and 6 are
                // replaced after the call by the single result at 5, which is read here.
                translator.Get(L, errFunc + 1, out __gen_ret);

                // Removes both the result and the error handler, returning the stack to its height
                // before load_error_func. With the example above the top becomes 3. Skipping this
                // would leak two slots on every call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Follows the same sequence as the DateTime method above. Here the argument goes through
        /// PushAny, which picks the Lua representation from the runtime type of p0.
        /// </summary>
        public System.DateTime __Gen_Delegate_Imp264(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.DateTime __gen_ret;
                // The result is converted to DateTime with the same struct getter as the Int64
                // variant, so only the argument conversion differs between the two.
                translator.Get(L, errFunc + 1, out __gen_ret);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Takes the string straight from the Lua result with lua_tostring. Neither direction needs
        /// the translator, so it is not fetched here.
        /// </summary>
        public string __Gen_Delegate_Imp265(Int64 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The result must be read before lua_settop, because once the stack is trimmed the
                // slot at errFunc + 1 no longer holds it.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The ref dictionary p2 is passed to Lua as the third argument. Whatever the Lua function
        /// returns as its one result becomes the caller's new p2.
        /// </summary>
        public void __Gen_Delegate_Imp266(object p0, object p1, ref System.Collections.Generic.Dictionary<string, UnityEngine.Transform> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // Uses the translator's typed Push for the dictionary rather than PushAny.
                translator.Push(L, p2);
                
                // Three arguments go in and one result comes back. The void return type leaves
                // that single Lua result free to carry the ref parameter back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast expects GetObject to yield a Dictionary<string, Transform> or null for
                // the requested type.
                p2 = (System.Collections.Generic.Dictionary<string, UnityEngine.Transform>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Transform>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two ref dictionaries are sent as the second and third arguments. Both come back as Lua's
        /// two return values, in the same order as the parameters.
        /// </summary>
        public void __Gen_Delegate_Imp267(object p0, ref System.Collections.Generic.Dictionary<string, bool> p1, ref System.Collections.Generic.Dictionary<string, UnityEngine.Transform> p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                // nresults is 2 because each ref parameter takes one result slot and the method
                // itself returns nothing.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The first Lua return value, at errFunc + 1, replaces p1.
                p1 = (System.Collections.Generic.Dictionary<string, bool>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, bool>));
                // The second Lua return value replaces p2. For example, with errFunc at 4 the two
                // results sit at 5 and 6, and settop then brings the top back to 3.
                p2 = (System.Collections.Generic.Dictionary<string, UnityEngine.Transform>)translator.GetObject(L, errFunc + 1 + 1, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Transform>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two arguments of any type go in, and the single result is converted by GetObject with
        /// List&lt;Transform&gt; as the target type.
        /// </summary>
        public List<Transform> __Gen_Delegate_Imp268(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast expects GetObject to return a List<Transform> or null for this target
                // type.
                List<UnityEngine.Transform> __gen_ret = (List<UnityEngine.Transform>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Transform>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Same shape as the List&lt;Transform&gt; method above, with List&lt;Component&gt; as the
        /// target type of the conversion.
        /// </summary>
        public List<UnityEngine.Component> __Gen_Delegate_Imp269(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                List<UnityEngine.Component> __gen_ret = (List<UnityEngine.Component>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Component>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and a MessageBoxType, then converts the single result to MessageBoxUI.
        /// </summary>
        public MessageBoxUI __Gen_Delegate_Imp270(object p0, object p1, MessageBoxType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The enum argument uses the translator's push method for MessageBoxType instead
                // of PushAny.
                translator.PushMessageBoxType(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                MessageBoxUI __gen_ret = (MessageBoxUI)translator.GetObject(L, errFunc + 1, typeof(MessageBoxUI));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single result into a Bounds struct through the translator's out-parameter
        /// getter.
        /// </summary>
        public UnityEngine.Bounds __Gen_Delegate_Imp271(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.Bounds __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single result into a Color struct through the translator's out-parameter
        /// getter.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp272(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                UnityEngine.Color __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Takes a char argument and returns the Lua result as an int. Only LuaDLL calls are
        /// needed, so no translator is fetched.
        /// </summary>
        public int __Gen_Delegate_Imp273(char p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The char widens implicitly to int, so Lua receives the UTF-16 code unit as a
                // number. For example, 'A' arrives as 65.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // xlua_tointeger reads the single result back as a C# int.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends an int and converts the single result to List&lt;int&gt; through GetObject.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp274(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Both directions use the 64-bit calls, lua_pushint64 and lua_toint64, so values beyond
        /// the int range, such as 2^40, pass through without narrowing.
        /// </summary>
        public Int64 __Gen_Delegate_Imp275(object p0, Int64 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushint64(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                Int64 __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The ref byte array goes to Lua as the second argument. The single returned value
        /// replaces it, read as bytes.
        /// </summary>
        public void __Gen_Delegate_Imp276(object p0, ref byte[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The byte array is pushed with lua_pushstring, so Lua sees it as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // lua_tobytes reads the result back as a byte array and it becomes the caller's
                // p1.
                p1 = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two results come back. The first is this method's byte[] return value and the second
        /// replaces the ref string p1.
        /// </summary>
        public byte[] __Gen_Delegate_Imp277(object p0, ref string p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                // nresults is 2: one slot for the return value and one for the ref parameter.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // errFunc + 2 holds Lua's second return value, which the ref parameter receives.
                p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
                // errFunc + 1 holds Lua's first return value, which is returned as bytes.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single Lua result to an XLua.LuaEnv object through GetObject.
        /// </summary>
        public XLua.LuaEnv __Gen_Delegate_Imp278(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                XLua.LuaEnv __gen_ret = (XLua.LuaEnv)translator.GetObject(L, errFunc + 1, typeof(XLua.LuaEnv));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends an object and an int, then converts the single result to System.Array.
        /// </summary>
        public System.Array __Gen_Delegate_Imp279(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast expects GetObject to return an Array or null for the
                // typeof(System.Array) request.
                System.Array __gen_ret = (System.Array)translator.GetObject(L, errFunc + 1, typeof(System.Array));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single result to the non-generic IList interface through GetObject.
        /// </summary>
        public System.Collections.IList __Gen_Delegate_Imp280(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.Collections.IList __gen_ret = (System.Collections.IList)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IList));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and converts the single result to the non-generic IDictionary
        /// interface.
        /// </summary>
        public System.Collections.IDictionary __Gen_Delegate_Imp281(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.Collections.IDictionary __gen_ret = (System.Collections.IDictionary)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IDictionary));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// After p0 and p1, each Type in p2 is pushed as its own Lua argument rather than as one
        /// table. The Lua function therefore sees a variable-length argument list.
        /// </summary>
        public System.Delegate __Gen_Delegate_Imp282(object p0, object p1, System.Type[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // A null array is treated like an empty one, and only p0 and p1 are sent.
                if (p2 != null)
                {
                    for (int i = 0; i < p2.Length; i++)
                    {
                        translator.Push(L, p2[i]);
                    }
                }
                
                // The argument count has to match the pushes above. With three types in p2 it is 2
                // + 3 = 5, and with null it is 2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The result is turned into a C# delegate by GetDelegate instead of GetObject.
                System.Delegate __gen_ret = translator.GetDelegate<System.Delegate>(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Pushes four objects, then spreads each Type in p4 into a separate argument after them.
        /// </summary>
        public System.Delegate __Gen_Delegate_Imp283(object p0, object p1, object p2, object p3, System.Type[] p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                if (p4 != null)
                {
                    for (int i = 0; i < p4.Length; i++)
                    {
                        translator.Push(L, p4[i]);
                    }
                }
                
                // For example, two entries in p4 give 4 + 2 = 6 arguments, and a null p4 gives 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // GetDelegate converts the single result into a System.Delegate.
                System.Delegate __gen_ret = translator.GetDelegate<System.Delegate>(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Converts the single Lua result to System.Type.
        /// </summary>
        public System.Type __Gen_Delegate_Imp284(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and converts the single result to System.Type.
        /// </summary>
        public System.Type __Gen_Delegate_Imp285(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The array is the only input. A null or empty p0 calls the Lua function with no arguments
        /// at all.
        /// </summary>
        public System.Type __Gen_Delegate_Imp286(System.Type[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                if (p0 != null)
                {
                    for (int i = 0; i < p0.Length; i++)
                    {
                        translator.Push(L, p0[i]);
                    }
                }
                
                // For example, an array of two types gives two arguments, and null gives zero.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, p0== null ? 0 : p0.Length, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // Converts the single result to System.Type.
                System.Type __gen_ret = (System.Type)translator.GetObject(L, errFunc + 1, typeof(System.Type));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and converts the single result to BetterTransform through GetObject.
        /// </summary>
        public BetterTransform __Gen_Delegate_Imp287(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                BetterTransform __gen_ret = (BetterTransform)translator.GetObject(L, errFunc + 1, typeof(BetterTransform));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and converts the single result to List&lt;string&gt;.
        /// </summary>
        public List<string> __Gen_Delegate_Imp288(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                List<string> __gen_ret = (List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends two objects and an int, and reads the single result back as an int with
        /// xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp289(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends an object and an EventHandleType, and returns the result as a string read with
        /// lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp290(object p0, EventHandleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum uses the translator's push method for EventHandleType rather than
                // PushAny.
                translator.PushEventHandleType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends an object and an EventAniamtionType and returns the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp291(object p0, EventAniamtionType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEventAniamtionType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // lua_toboolean follows Lua truthiness. Only nil and false give false, so a
                // returned 0 or empty string gives true, and a function that returns nothing gives
                // false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Same as the method above, but the second argument is an EventHandleType pushed through
        /// its own translator method.
        /// </summary>
        public bool __Gen_Delegate_Imp292(object p0, EventHandleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEventHandleType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// Calls the Lua function for its effects only and reads nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp293(object p0, EventAniamtionType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEventAniamtionType(L, p1);
                
                // With nresults 0, nothing is left above the handler after the call. The settop
                // below is still needed to remove the handler itself.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same void call as above, with an EventHandleType as the second argument.
        /// </summary>
        public void __Gen_Delegate_Imp294(object p0, EventHandleType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushEventHandleType(L, p1);
                
                // No results are requested, so only the error status matters here.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The ref Hashtable goes in as the third argument, and the single Lua return value
        /// replaces it.
        /// </summary>
        public void __Gen_Delegate_Imp295(object p0, object p1, ref System.Collections.Hashtable p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast expects GetObject to return a Hashtable or null.
                p2 = (System.Collections.Hashtable)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Hashtable));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// After p0, each element of p1 is pushed through PushAny as its own argument, so the Lua
        /// function receives a variable-length argument list.
        /// </summary>
        public string __Gen_Delegate_Imp296(object p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                if (p1 != null)
                {
                    for (int i = 0; i < p1.Length; i++)
                    {
                        translator.PushAny(L, p1[i]);
                    }
                }
                
                // For example, an array of two elements gives 1 + 2 = 3 arguments, and a null
                // array gives just p0.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The ref List&lt;string&gt; goes in as the second argument, and the single Lua return
        /// value replaces it.
        /// </summary>
        public void __Gen_Delegate_Imp297(object p0, ref System.Collections.Generic.List<string> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                // The cast expects GetObject to return a List<string> or null.
                p1 = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Arguments reach Lua in parameter order: object, integer, object. The single result is
        /// returned as a string.
        /// </summary>
        public string __Gen_Delegate_Imp298(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int goes between the two PushAny calls, so Lua sees it as its second
                // argument.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                {
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                }
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);

                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

    }
}
