/*
 * Lets C# code call one Lua function through typed methods, with one method for each combination
 * of parameter and return types. Every method runs the same sequence while holding the environment
 * lock. It pushes the error handler, then the Lua function held by luaReference, then each
 * argument from left to right with a push call chosen by that argument's C# type. It then runs
 * lua_pcall, throws if the status is nonzero, reads at most one result, and cuts the stack back to
 * its height on entry. All methods share the raw Lua stack, so the push order and the argument
 * count given to lua_pcall must agree exactly. The methods differ only in which arguments they
 * push, how many results they ask for and how they convert the result.
 */
using System;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and an int and returns its single result as a JSON
        /// node. The stack indices every method uses work like this: with 3 values on the stack on
        /// entry, the handler lands at 4 (errFunc), the function at 5 and the arguments at 6 and 7.
        /// lua_pcall pops the function and both arguments and leaves its one result at 5, which is
        /// errFunc + 1. lua_settop(L, 3) then removes the handler and the result, restoring the
        /// entry height.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp116(object p0, int p1)
        {
            // The lock serializes all use of the shared Lua state across threads. .NET monitors
            // are re-entrant, so a Lua callback that calls another of these methods on the same
            // thread does not deadlock. The lock is released even when an exception leaves the
            // block.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its stack index, so errFunc - 1 is the
                // stack height on entry. Both the error path and the final reset below use that
                // height.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the value stored under luaReference directly above the handler, at
                // errFunc + 1. This is the value lua_pcall calls.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // Arguments are pushed from left to right, so p0 becomes the Lua function's first
                // parameter. Object values go through the translator's general PushAny.
                translator.PushAny(L, p0);
                // The int goes through the integer push, so it arrives in Lua as a number.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // The 2 tells lua_pcall that the function sits below exactly two values, so it
                // must match the pushes above; a wrong count would make it call an argument
                // instead of the function. The 1 makes Lua adjust the results to exactly one
                // value, padding with nil or dropping extras, so errFunc + 1 always holds
                // something to read.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                // A nonzero status means the call failed. The exception is given errFunc - 1, the
                // same entry height the normal path restores, and the throw skips the lua_settop
                // below.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reads the result at errFunc + 1 as a JSON node. A null result passes the cast
                // unchanged, while an object of any other type makes the cast throw
                // InvalidCastException.
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                // Drops the handler and the result in one step. Without it, every call would leave
                // two slots behind and the stack would grow with each call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as the method above, but both arguments are objects and both go through
        /// PushAny in parameter order.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp117(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                // Two values were pushed above the function, so the argument count is 2. One
                // result is still requested for the JSON node.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one bool and returns a JSON node.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp118(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // lua_pushboolean passes the bool straight through as a Lua boolean, with no
                // translator step.
                LuaDLL.Lua.lua_pushboolean(L, p0);
                
                // Only one argument was pushed, so the argument count drops to 1, while the result
                // count stays 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one short. It is widened to int for the integer push, and widening keeps the sign,
        /// so -5 arrives as -5.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp119(short p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // A short fits xlua_pushinteger's int parameter, so the call needs no cast.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one ushort. Widening to int keeps the full range from 0 to 65535, so 65535 arrives
        /// as 65535 and not as -1.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp120(ushort p0)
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
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one int and pushes it with the same integer call the short and ushort variants
        /// use.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp121(int p0)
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
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A uint uses its own push, xlua_pushuint, instead of the int path. A value such as
        /// 4000000000 exceeds int.MaxValue (2147483647) and so has no int form.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp122(uint p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushuint(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A float goes through lua_pushnumber, which takes a double, so the value is widened
        /// first. 0.1f arrives as 0.100000001490116119384765625, the exact double value of that
        /// float, not 0.1.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp123(float p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A double goes to lua_pushnumber without any conversion, unlike the float variant above.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp124(double p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushnumber(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A long uses lua_pushint64 rather than the int push, because values beyond plus or minus
        /// 2147483647 do not fit an int.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp125(long p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a single object, pushed through PushAny, and returns a JSON node.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp126(object p0)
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
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments. Only the function sits above the handler, so lua_pcall gets 0 as the
        /// argument count and still leaves one result at errFunc + 1.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp127()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // Zero arguments and one result, so the function slot at errFunc + 1 is replaced
                // by the returned value.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A ulong uses lua_pushuint64. Values above long.MaxValue, such as 18446744073709551615,
        /// have no long form, so lua_pushint64 cannot carry them.
        /// </summary>
        public TinyJSON.JsonNode __Gen_Delegate_Imp128(ulong p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushuint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TinyJSON.JsonNode __gen_ret = (TinyJSON.JsonNode)translator.GetObject(L, errFunc + 1, typeof(TinyJSON.JsonNode));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the first of the methods that return nothing. Its arguments are an object and a
        /// short, and lua_pcall is asked for 0 results.
        /// </summary>
        public void __Gen_Delegate_Imp129(object p0, short p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // With 0 results, a successful call leaves nothing above the handler at errFunc.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // This reset is still needed with no result, because the handler pushed at errFunc
                // stays on the stack until lua_settop pops it.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and a ushort and returns nothing. The ushort widens to int exactly as in
        /// the single-argument ushort method.
        /// </summary>
        public void __Gen_Delegate_Imp130(object p0, ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and a uint and returns nothing. The uint goes through xlua_pushuint,
        /// keeping values above int.MaxValue intact.
        /// </summary>
        public void __Gen_Delegate_Imp131(object p0, uint p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and a ulong and returns nothing. The ulong goes through lua_pushuint64
        /// as in the single-argument ulong method.
        /// </summary>
        public void __Gen_Delegate_Imp132(object p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushuint64(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two objects and returns the single result as a byte array.
        /// </summary>
        public byte [] __Gen_Delegate_Imp133(object p0, object p1)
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
                // The result is read before lua_settop, because that reset removes the slot at
                // errFunc + 1.
                byte [] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and then two booleans, in that order, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp134(object p0, bool p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three values were pushed, so the argument count is 3, and 0 results are
                // requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one NoticeMessageType value and returns nothing. The value is pushed by the
        /// translator's dedicated call for that type rather than by PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp135(NoticeMessageType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushNoticeMessageType(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two ints and then an object, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp136(int p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // Three arguments are pushed and 0 results requested, so only the handler remains
                // afterwards for lua_settop to remove.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an int and an object and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp137(int p0, object p1)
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
                // xlua_tointeger reads the result at errFunc + 1 straight into an int, so no cast
                // is involved.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int, a uint and an object and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp138(int p0, uint p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // The uint in the middle uses xlua_pushuint while the int before it uses
                // xlua_pushinteger. Each push follows its own parameter's type, not its position.
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an int, a ushort and an object and returns nothing. Both integer values use
        /// xlua_pushinteger, since a ushort widens losslessly to int.
        /// </summary>
        public void __Gen_Delegate_Imp139(int p0, ushort p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes four arguments, with objects and ints alternating, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp140(object p0, int p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                // Four values were pushed above the function, so the argument count is 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the four-argument method above, with a trailing int that becomes the fifth Lua
        /// parameter.
        /// </summary>
        public void __Gen_Delegate_Imp141(object p0, int p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Five pushes, so the argument count is 5. Leaving it at 4 would make lua_pcall
                // treat p0 as the function.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an int and an object and returns a ushort.
        /// </summary>
        public ushort __Gen_Delegate_Imp142(int p0, object p1)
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
                // The integer result is narrowed by a cast. In the default unchecked context only
                // the low 16 bits are kept, so 70000 becomes 4464 (70000 - 65536) and -1 becomes
                // 65535.
                ushort __gen_ret = (ushort)LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and an object and returns a uint.
        /// </summary>
        public uint __Gen_Delegate_Imp143(int p0, object p1)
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
                // xlua_touint reads the result directly as a uint, so there is no narrowing cast
                // as in the ushort variant.
                uint __gen_ret = LuaDLL.Lua.xlua_touint(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and an object and returns a long.
        /// </summary>
        public long __Gen_Delegate_Imp144(int p0, object p1)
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
                // lua_toint64 reads the result as a 64-bit value, so results beyond the int range
                // are not cut down.
                long __gen_ret = LuaDLL.Lua.lua_toint64(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object, a uint, an object and an int, in that order, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp145(object p0, uint p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.PushAny(L, p2);
                // The trailing int goes through the integer push. Only p1 needs xlua_pushuint.
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the method above, with one more int, so five values are pushed.
        /// </summary>
        public void __Gen_Delegate_Imp146(object p0, uint p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushuint(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // Five values were pushed, so the argument count is 5, and 0 results are
                // requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes two objects, an int and another object, and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp147(object p0, object p1, int p2, object p3)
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
                translator.PushAny(L, p3);
                
                // Four pushes, so the argument count is 4.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and a network state value and returns nothing.
        /// </summary>
        public void __Gen_Delegate_Imp148(object p0, ZENRIREN.Network.Core.NetWorkState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The network state value has its own push call on the translator, used in the
                // same place in the argument order where PushAny would otherwise sit.
                translator.PushPPNetworkCoreNetWorkState(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one object and returns a network package.
        /// </summary>
        public ZENRIREN.Network.Core.NetPackage __Gen_Delegate_Imp149(object p0)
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
                // Same cast rule as the JSON node methods: null passes, and an object of another
                // type throws InvalidCastException before the stack is reset.
                ZENRIREN.Network.Core.NetPackage __gen_ret = (ZENRIREN.Network.Core.NetPackage)translator.GetObject(L, errFunc + 1, typeof(ZENRIREN.Network.Core.NetPackage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a network package head.
        /// </summary>
        public ZENRIREN.Network.Core.NetPackageHead __Gen_Delegate_Imp150(object p0)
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
                // The result at errFunc + 1 is converted by the translator for the package head
                // type and then cast.
                ZENRIREN.Network.Core.NetPackageHead __gen_ret = (ZENRIREN.Network.Core.NetPackageHead)translator.GetObject(L, errFunc + 1, typeof(ZENRIREN.Network.Core.NetPackageHead));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a byte array, read from the single result slot.
        /// </summary>
        public byte [] __Gen_Delegate_Imp151(object p0)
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
                // As in the two-object byte array method, the read comes before lua_settop,
                // because that reset removes the result.
                byte [] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object, a ushort and an object and returns nothing. The ushort widens to int
        /// for the integer push.
        /// </summary>
        public void __Gen_Delegate_Imp152(object p0, ushort p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                // Three values were pushed, so the argument count is 3, and 0 results are
                // requested.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Pops the handler, returning the stack to its height from before the call.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
