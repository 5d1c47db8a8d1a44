/*
 * Calls Lua functions from C# through typed method signatures. Each method runs on a bridge object
 * that holds a reference to one Lua function (luaReference) and the environment it belongs to. The
 * method forwards its C# arguments to that function and converts the first result, if one is
 * expected, back to the declared C# return type. Every method follows the same sequence under the
 * environment lock: push the error handler, push the referenced function, push each argument with
 * a type-specific pusher, and run lua_pcall. It then raises a C# exception on a nonzero status,
 * reads the result sitting just above the handler, and trims the Lua stack back to its height on
 * entry. The methods differ only in argument count, the pushers chosen and how the result is read.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Takes one argument of any C# type and returns the Lua function's first result as
        /// PlantStudyData; the other methods here repeat its steps with different argument and
        /// result conversions.
        /// </summary>
        public PlantStudyData __Gen_Delegate_Imp481(object p0)
        {
            // All these methods share one Lua state and its single stack, so holding luaEnvLock
            // keeps calls from other threads from interleaving their pushes and pops with this
            // one; the result is read and the stack trimmed before the lock is released.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler referenced by errorFuncRef and yields its stack index,
                // so errFunc - 1 is the stack height on entry. Example: with 3 values already on
                // the stack, the handler lands at 4, errFunc is 4, and the function to call will
                // sit at 5.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Puts the bridged Lua function directly above the handler, at errFunc + 1;
                // lua_pcall expects the function below its arguments, so this push must come
                // before any argument.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // PushAny picks the Lua representation from p0's runtime type, which is why
                // parameters declared as object use it rather than a fixed pusher.
                translator.PushAny(L, p0);
                
                // Passes one argument and asks for one result; the last parameter is the handler's
                // index, so a Lua error goes through that handler before control returns. Lua
                // replaces the function and its arguments with the results, so the result lands
                // where the function was, at errFunc + 1; because exactly one result is requested,
                // a Lua function returning nothing still leaves nil there.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua call raised an error; errFunc - 1 is handed over
                // as the stack height to return to, because the lua_settop below is not reached on
                // this path when an exception is thrown.
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the Lua value at errFunc + 1 toward PlantStudyData and the
                // cast fixes the static type; an object of some other type coming back would make
                // the cast throw InvalidCastException.
                PlantStudyData __gen_ret = (PlantStudyData)translator.GetObject(L, errFunc + 1, typeof(PlantStudyData));
                // Drops the handler and the result in one step, leaving the stack exactly as it
                // was on entry; without it each call would leave two values behind. The result is
                // already held as a C# value, so popping it here loses nothing.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same single-argument call as Imp481, with the function's result converted to
        /// SpriteEnegyData.
        /// </summary>
        public SpriteEnegyData __Gen_Delegate_Imp482(object p0)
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
                SpriteEnegyData __gen_ret = (SpriteEnegyData)translator.GetObject(L, errFunc + 1, typeof(SpriteEnegyData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp481, with the result converted to SpriteStudyDate through GetObject and
        /// a cast.
        /// </summary>
        public SpriteStudyDate __Gen_Delegate_Imp483(object p0)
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
                SpriteStudyDate __gen_ret = (SpriteStudyDate)translator.GetObject(L, errFunc + 1, typeof(SpriteStudyDate));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object argument, one result converted to SignData; the nargs of 1 in lua_pcall
        /// matches the one PushAny call.
        /// </summary>
        public SignData __Gen_Delegate_Imp484(object p0)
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
                SignData __gen_ret = (SignData)translator.GetObject(L, errFunc + 1, typeof(SignData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object argument, result converted to MapTTData by the same GetObject-and-cast
        /// step.
        /// </summary>
        public MapTTData __Gen_Delegate_Imp485(object p0)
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
                MapTTData __gen_ret = (MapTTData)translator.GetObject(L, errFunc + 1, typeof(MapTTData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object argument, result converted to ElfData.
        /// </summary>
        public ElfData __Gen_Delegate_Imp486(object p0)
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
                ElfData __gen_ret = (ElfData)translator.GetObject(L, errFunc + 1, typeof(ElfData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes p0 with PushAny, p1 as a Lua number and p2 as an integer, in that order, which is
        /// the order the Lua function receives them; its result is read back as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp487(object p0, float p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float is widened to double for Lua's number type; the widening is exact, so
                // Lua sees the same value p1 held.
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three values sit above the function, so nargs is 3; adding or removing a push
                // without changing this count would make lua_pcall treat a different stack slot as
                // the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Reads GuideType with translator.Get and an out parameter instead of GetObject plus a
        /// cast, the same form used for the Vector2 and Vector3 results further down.
        /// </summary>
        public GuideType __Gen_Delegate_Imp488(object p0)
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
                // Get fills __gen_ret from the value at errFunc + 1; declaration and call share
                // one line.
                GuideType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing, so lua_pcall asks for zero results and only the handler is left above
        /// the entry height after a successful call.
        /// </summary>
        public void __Gen_Delegate_Imp489(object p0, SceneType p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // SceneType goes through its own pusher on the translator rather than PushAny.
                translator.PushSceneType(L, p1);
                translator.PushAny(L, p2);
                
                // With nresults 0, lua_pcall itself discards whatever the Lua function returns,
                // and nothing is read from errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void call taking two arbitrary objects followed by a Vector2, which is passed by value
        /// to the dedicated Vector2 pusher.
        /// </summary>
        public void __Gen_Delegate_Imp490(object p0, object p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector2(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and float arguments with an IEnumerator result; it matches Imp487 without the
        /// trailing integer.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp491(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushnumber(L, p1);
                
                
                // nargs 2 matches the object and the number pushed above.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, integer and Vector3 arguments, no result; the Vector3 goes through its dedicated
        /// pusher after the integer.
        /// </summary>
        public void __Gen_Delegate_Imp492(object p0, int p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and RoleMood arguments with no result; RoleMood has a pusher of its own.
        /// </summary>
        public void __Gen_Delegate_Imp493(object p0, RoleMood p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushRoleMood(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same pushes as Imp493, but one result is requested and converted to IEnumerator; the
        /// void and returning variants differ only in nresults and the read after the call.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp494(object p0, RoleMood p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushRoleMood(L, p1);
                
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, integer and float arguments, no result; the integer is pushed before the float,
        /// so Lua receives them in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp495(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same three pushes as Imp495, with one result read as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp496(object p0, int p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and Vector3 in, Vector3 out; the result is read with translator.Get into an out
        /// variable.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp497(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Get reads the Vector3 at errFunc + 1 into __gen_ret before lua_settop below
                // removes it from the stack.
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and FriendType in, string out; FriendType uses its dedicated pusher.
        /// </summary>
        public string __Gen_Delegate_Imp498(object p0, FriendType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushFriendType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result at errFunc + 1; it must happen before lua_settop,
                // after which the Lua value is gone from the stack.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes MapTTType with the translator's general Push overload, unlike FriendType in the
        /// next method, which has its own pusher; an integer follows and the result is a string.
        /// </summary>
        public string __Gen_Delegate_Imp499(MapTTType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Which Push overload runs is decided at compile time from p0's static type,
                // MapTTType.
                translator.Push(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// FriendType first and an integer second, returning a string; here FriendType is the first
        /// argument Lua sees, whereas in Imp498 it came after an object.
        /// </summary>
        public string __Gen_Delegate_Imp500(FriendType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushFriendType(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and two Vector2 values in, one Vector2 out through translator.Get.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp501(object p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                // p1 and p2 reach Lua as its second and third arguments, following the push order.
                translator.PushUnityEngineVector2(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and Vector2 in, with the first result read as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp502(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a Lua
                // function returning 0 or an empty string yields true here.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object and Vector2 in, Vector2 out; the same shape as Imp501 with a single vector
        /// argument.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp503(object p0, UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// SpriteAreaType is the only argument, pushed by its own pusher, and the result is read as
        /// an int.
        /// </summary>
        public int __Gen_Delegate_Imp504(SpriteAreaType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushSpriteAreaType(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the value at errFunc + 1 as a C# int before the stack is
                // trimmed.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// An integer in and an array of SpriteAreaType out.
        /// </summary>
        public SpriteAreaType[] __Gen_Delegate_Imp505(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The requested type is the array type itself, so GetObject converts toward
                // SpriteAreaType[] as a whole and the cast only fixes the static type.
                SpriteAreaType[] __gen_ret = (SpriteAreaType[])translator.GetObject(L, errFunc + 1, typeof(SpriteAreaType[]));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer then SpriteAreaType in, bool out; the integer is pushed first, so it is the Lua
        /// function's first argument.
        /// </summary>
        public bool __Gen_Delegate_Imp506(int p0, SpriteAreaType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushSpriteAreaType(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, Vector2 and object arguments with no result; the two objects go through PushAny
        /// on either side of the vector.
        /// </summary>
        public void __Gen_Delegate_Imp507(object p0, UnityEngine.Vector2 p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector2(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments: an object, three integers and an object, pushed in parameter order, with
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp508(object p0, int p1, int p2, int p3, object p4)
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
                
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                // nargs 5 counts every value pushed after the function. Example: with errFunc at
                // 4, the function sits at 5 and the arguments at 6 through 10, and lua_settop(3)
                // afterwards removes only the handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Integer and object in, result converted to FlowerControl via GetObject and a cast.
        /// </summary>
        public FlowerControl __Gen_Delegate_Imp509(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FlowerControl __gen_ret = (FlowerControl)translator.GetObject(L, errFunc + 1, typeof(FlowerControl));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as Imp509 with a second object argument, so three values are pushed and nargs is 3.
        /// </summary>
        public FlowerControl __Gen_Delegate_Imp510(int p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FlowerControl __gen_ret = (FlowerControl)translator.GetObject(L, errFunc + 1, typeof(FlowerControl));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer and object in, result converted to EnegyControl.
        /// </summary>
        public EnegyControl __Gen_Delegate_Imp511(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EnegyControl __gen_ret = (EnegyControl)translator.GetObject(L, errFunc + 1, typeof(EnegyControl));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Integer and object in, result converted to ExpControl.
        /// </summary>
        public ExpControl __Gen_Delegate_Imp512(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ExpControl __gen_ret = (ExpControl)translator.GetObject(L, errFunc + 1, typeof(ExpControl));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object in, result converted to AreaObj.
        /// </summary>
        public AreaObj __Gen_Delegate_Imp513(object p0)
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
                AreaObj __gen_ret = (AreaObj)translator.GetObject(L, errFunc + 1, typeof(AreaObj));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Object, two integers and an object, no result; nargs 4 matches the four pushes.
        /// </summary>
        public void __Gen_Delegate_Imp514(object p0, int p1, int p2, object p3)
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
                translator.PushAny(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Object and SpriteMood in, no result; SpriteMood goes through the general Push overload
        /// rather than a dedicated pusher.
        /// </summary>
        public void __Gen_Delegate_Imp515(object p0, SpriteMood p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same pushes as Imp515, with one result requested and read as an IEnumerator.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp516(object p0, SpriteMood p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single object in, result converted to FlowerControl; the same conversion as Imp509 and
        /// Imp510, but with only one argument.
        /// </summary>
        public FlowerControl __Gen_Delegate_Imp517(object p0)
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
                FlowerControl __gen_ret = (FlowerControl)translator.GetObject(L, errFunc + 1, typeof(FlowerControl));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
