/*
 * Each method lets a C# delegate of one fixed signature call the Lua function this bridge holds
 * through luaReference. Under luaEnv.luaEnvLock it pushes the error handler from errorFuncRef,
 * then the function, then every argument converted to a Lua value. It then runs lua_pcall, turns
 * any nonzero status into a call to luaEnv.ThrowExceptionFromError, reads the results back into C#
 * values and trims the stack to its height before the call. All methods share the Lua state rawL,
 * the translator and both references, and follow the same steps. They differ only in how each
 * parameter is pushed and how each result is read.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        // In namespace XLua, LuaDLL names the namespace before a file alias; this class gives LuaDLL.x and LuaDLL.Lua.x.
        private class LuaDLL : XLua.LuaDLL.Lua { public class Lua : XLua.LuaDLL.Lua { } }
        /// <summary>
        /// Calls the Lua function with a Vector3, a Color, a float, an int and a float, and ignores
        /// anything it returns. This method shows in full the stack layout all the methods below
        /// rely on: with 3 values already on the stack, the handler sits at 4, the function at 5
        /// and the arguments at 6 to 10.
        /// </summary>
        public void __Gen_Delegate_Imp78(UnityEngine.Vector3 p0, UnityEngine.Color p1, float p2, int p3, float p4)
        {
            // Every method takes this same lock before touching rawL, so calls from different
            // threads cannot interleave their pushes and pops on the one shared Lua stack.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack index of the freshly pushed handler, so lua_pcall can take
                // it as its message handler. Every later index is counted from it: the function
                // and then its first result sit at errFunc + 1, and errFunc - 1 is the stack
                // height before this call began.
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function has to be pushed before its arguments, because lua_pcall finds the
                // function just below the arguments it is told to take.
                LuaDLL.lua_getref(L, luaReference);
                // Vector3 and Color go through dedicated translator pushers rather than PushAny,
                // which fixes how these value types look on the Lua side.
                translator.PushUnityEngineVector3(L, p0);
                translator.PushUnityEngineColor(L, p1);
                // The float is widened to double, since lua_pushnumber takes a Lua number; p4 is
                // pushed the same way.
                LuaDLL.lua_pushnumber(L, p2);
                LuaDLL.xlua_pushinteger(L, p3);
                LuaDLL.lua_pushnumber(L, p4);
                
                // Five arguments and zero results: lua_pcall pops the function and all five
                // arguments. If the Lua function returns values, they are dropped because nresults
                // is 0.
                int __gen_error = LuaDLL.lua_pcall(L, 5, 0, errFunc);
                // A nonzero status means the Lua function raised an error. errFunc - 1 is passed
                // along, the height the stack had before the handler was pushed.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Setting the top to errFunc - 1 removes the handler and anything left above it.
                // In the example above the stack is back to 3 values, which keeps repeated calls
                // from growing the stack.
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Returns a bool, and passes p1 by ref, which Lua cannot change in place. The Lua function
        /// is expected to return two values: the bool first, then the new vector that replaces p1.
        /// </summary>
        public bool __Gen_Delegate_Imp79(object p0, ref UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // p1 is pushed by value as a copy. The caller only sees a change through the
                // second result read below.
                translator.PushUnityEngineVector3(L, p1);
                
                // Asking for 2 results makes lua_pcall adjust the result count to two, padding
                // with nil or dropping extras. The first result lands at errFunc + 1 and the
                // second at errFunc + 2.
                int __gen_error = LuaDLL.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is overwritten from the second result. If Lua returned only one value, this
                // slot holds the nil that lua_pcall padded in.
                translator.Get(L, errFunc + 2, out p1);
                
                // The bool is read before lua_settop, because trimming the stack discards both
                // result slots. Lua's truth rule applies: only nil and false give false, so a
                // returned 0 gives true.
                bool __gen_ret = LuaDLL.lua_toboolean(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and returns a cfg_Font object produced by the Lua function.
        /// </summary>
        public cfg_Font __Gen_Delegate_Imp80(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                // xlua_pushinteger pushes p0 as a Lua integer rather than a floating-point number.
                LuaDLL.xlua_pushinteger(L, p0);
                
                // One argument and one result, so the single result sits at errFunc + 1.
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // GetObject converts the Lua value at the result slot into a CLR object of the
                // requested type. The cast then throws InvalidCastException if it returns an
                // object of any other type.
                cfg_Font __gen_ret = (cfg_Font)translator.GetObject(L, errFunc + 1, typeof(cfg_Font));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three values of any type and returns a string array built from the Lua function's
        /// single result.
        /// </summary>
        public string[] __Gen_Delegate_Imp81(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // Three arguments and one result. If the Lua function returns nothing, the result
                // slot is nil.
                int __gen_error = LuaDLL.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The result goes through GetObject with typeof(string[]), so the translator
                // decides how a Lua value maps to a string array before the cast.
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same steps as the three-argument variant above, with two PushAny arguments and lua_pcall
        /// told to take 2 arguments.
        /// </summary>
        public string[] __Gen_Delegate_Imp82(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// Single-argument form of the string-array variants: one PushAny argument, lua_pcall(L, 1,
        /// 1, errFunc) and the result read at errFunc + 1.
        /// </summary>
        public string[] __Gen_Delegate_Imp83(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string[] __gen_ret = (string[])translator.GetObject(L, errFunc + 1, typeof(string[]));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three values and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp84(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Lua truth rules apply. For example, a Lua function that returns nothing leaves a
                // padded nil in the slot, which reads as false; a returned empty string or 0 reads
                // as true.
                bool __gen_ret = LuaDLL.lua_toboolean(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// Returns a bool and sets the out string p3 from a second Lua result. p3 is assigned on
        /// every path that returns normally.
        /// </summary>
        public bool __Gen_Delegate_Imp85(object p0, object p1, object p2, out string p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                // Two results are requested, so a Lua function returning `true, "msg"` gives true
                // at errFunc + 1 and "msg" at errFunc + 2.
                int __gen_error = LuaDLL.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The out string comes from the second result slot and is read, like the bool,
                // before the stack is trimmed.
                p3 = LuaDLL.lua_tostring(L, errFunc + 2);
                
                bool __gen_ret = LuaDLL.lua_toboolean(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// Passes two values and a bool, and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp86(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The C# bool becomes a Lua boolean, so on the Lua side a false p2 tests as false.
                LuaDLL.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                bool __gen_ret = LuaDLL.lua_toboolean(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two values and returns the Lua result as a 64-bit signed integer.
        /// </summary>
        public long __Gen_Delegate_Imp87(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_toint64 reads the result slot as a long, so the full 64-bit range is
                // requested rather than an int.
                long __gen_ret = LuaDLL.lua_toint64(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Rect struct converted from the single Lua result.
        /// </summary>
        public UnityEngine.Rect __Gen_Delegate_Imp88(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Rect is read through translator.Get with an out parameter, the same route the
                // ref Vector3 above uses, instead of GetObject and a cast.
                UnityEngine.Rect __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument variant returning a long. The result is read with lua_toint64 at errFunc
        /// + 1, like the two-argument form above.
        /// </summary>
        public long __Gen_Delegate_Imp89(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                long __gen_ret = LuaDLL.lua_toint64(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp90(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_tonumber yields a double that is narrowed to float. Precision is lost, for
                // example 0.1 becomes the nearest float, and a double beyond float range becomes
                // infinity rather than throwing.
                float __gen_ret = (float)LuaDLL.lua_tonumber(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the float variant above, except the double from lua_tonumber is returned without
        /// narrowing.
        /// </summary>
        public double __Gen_Delegate_Imp91(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                double __gen_ret = LuaDLL.lua_tonumber(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a value and an int, and returns a JsonObject from the single Lua result.
        /// </summary>
        public JsonObject __Gen_Delegate_Imp92(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int goes on as a Lua integer, after p0, so it is the second argument on the
                // Lua side.
                LuaDLL.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Same GetObject-then-cast route as the other object returns. A value of another
                // CLR type makes the cast throw.
                JsonObject __gen_ret = (JsonObject)translator.GetObject(L, errFunc + 1, typeof(JsonObject));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a BetterList&lt;string&gt; converted from the Lua result through GetObject and a
        /// cast to that generic type.
        /// </summary>
        public BetterList<string> __Gen_Delegate_Imp93(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                BetterList<string> __gen_ret = (BetterList<string>)translator.GetObject(L, errFunc + 1, typeof(BetterList<string>));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a value and an int, and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp94(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The string is read with lua_tostring at the result slot before lua_settop
                // removes it.
                string __gen_ret = LuaDLL.lua_tostring(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument form of the JsonObject returns: one PushAny argument and one result.
        /// </summary>
        public JsonObject __Gen_Delegate_Imp95(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                JsonObject __gen_ret = (JsonObject)translator.GetObject(L, errFunc + 1, typeof(JsonObject));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the JsonObject returns, with both arguments pushed through PushAny
        /// and lua_pcall taking 2 arguments.
        /// </summary>
        public JsonObject __Gen_Delegate_Imp96(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                JsonObject __gen_ret = (JsonObject)translator.GetObject(L, errFunc + 1, typeof(JsonObject));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a value and a bool, and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp97(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = LuaDLL.lua_tostring(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a value and a long and discards any Lua results.
        /// </summary>
        public void __Gen_Delegate_Imp98(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // lua_pushint64 keeps all 64 bits of p1, where xlua_pushinteger is used in this
                // class only for int arguments.
                LuaDLL.lua_pushint64(L, p1);
                
                // Zero results requested, so nothing is read back and the only cleanup is
                // resetting the top.
                int __gen_error = LuaDLL.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes a value and a double. lua_pushnumber takes the double as it is, and any results
        /// are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp99(object p0, double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes a value and a float, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp100(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The float is widened to double by lua_pushnumber, so Lua sees the exact float
                // value expressed as a double.
                LuaDLL.lua_pushnumber(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes a value and an int as a Lua integer, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp101(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
		
        /// <summary>
        /// Passes two values and a bool, with no results read. The bool becomes a Lua boolean in
        /// third position.
        /// </summary>
        public void __Gen_Delegate_Imp102(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.lua_pushboolean(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes two values and a long through lua_pushint64, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp103(object p0, object p1, long p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.lua_pushint64(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes two values and a double, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp104(object p0, object p1, double p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes two values and a float widened to a Lua number, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp105(object p0, object p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.lua_pushnumber(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes two values and an int pushed as a Lua integer, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp106(object p0, object p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Passes a value, an int and another value, in that order, with no results read.
        /// </summary>
        public void __Gen_Delegate_Imp107(object p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The push order has to match the parameter order, because Lua receives arguments
                // by position. The int must go between the two PushAny calls to arrive as the
                // second argument.
                LuaDLL.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Returns the Lua result as an unsigned 64-bit integer.
        /// </summary>
        public ulong __Gen_Delegate_Imp108(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_touint64 reads the slot as a ulong, so values above long.MaxValue are meant
                // to survive the trip.
                ulong __gen_ret = LuaDLL.lua_touint64(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a uint, read through xlua_touint.
        /// </summary>
        public uint __Gen_Delegate_Imp109(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The uint is read at errFunc + 1, the only result slot for one-result calls.
                uint __gen_ret = LuaDLL.xlua_touint(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of TinyJSON.JsonNode converted from the single Lua result by GetObject
        /// and a cast.
        /// </summary>
        public System.Collections.Generic.List<TinyJSON.JsonNode> __Gen_Delegate_Imp110(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // If GetObject yields an object that is not this exact List type, the cast throws
                // InvalidCastException while the lock is still held. The lock statement still
                // releases it.
                System.Collections.Generic.List<TinyJSON.JsonNode> __gen_ret = (System.Collections.Generic.List<TinyJSON.JsonNode>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<TinyJSON.JsonNode>));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Dictionary from string to TinyJSON.JsonNode, read the same way as the List
        /// variant above.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, TinyJSON.JsonNode> __Gen_Delegate_Imp111(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.Dictionary<string, TinyJSON.JsonNode> __gen_ret = (System.Collections.Generic.Dictionary<string, TinyJSON.JsonNode>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, TinyJSON.JsonNode>));
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a value and a TinyJSON.JsonNode.Type enum value, and discards any results.
        /// </summary>
        public void __Gen_Delegate_Imp112(object p0, TinyJSON.JsonNode.Type p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The enum is pushed through its own translator method rather than PushAny, which
                // fixes how the enum appears to Lua.
                translator.PushTinyJSONJsonNodeType(L, p1);
                
                int __gen_error = LuaDLL.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Returns a TinyJSON.JsonNode.Type enum converted back from the Lua result.
        /// </summary>
        public TinyJSON.JsonNode.Type __Gen_Delegate_Imp113(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The enum is read through translator.Get with an out parameter, the counterpart
                // of the dedicated push used in the variant above.
                TinyJSON.JsonNode.Type __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// Returns the Lua result narrowed to a short.
        /// </summary>
        public short __Gen_Delegate_Imp114(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // xlua_tointeger gives an int that the cast truncates to 16 bits in an unchecked
                // context. For example, 70000 becomes 70000 − 65536 = 4464, and 40000 becomes
                // −25536.
                short __gen_ret = (short)LuaDLL.xlua_tointeger(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// Returns the Lua result narrowed to an unsigned 16-bit value.
        /// </summary>
        public ushort __Gen_Delegate_Imp115(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaDLL.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The int from xlua_tointeger is truncated to 16 bits in an unchecked context. For
                // example, −1 becomes 65535 and 65536 becomes 0.
                ushort __gen_ret = (ushort)LuaDLL.xlua_tointeger(L, errFunc + 1);
                LuaDLL.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
