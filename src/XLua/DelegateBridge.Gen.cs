// Generated hotfix bridges that the injected game files call and that the other DelegateBridge parts lack.
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function behind luaReference with no arguments and takes no result;
        /// holding luaEnvLock keeps other threads off the shared Lua stack for the whole call.
        /// </summary>
        public void __Gen_Delegate_Imp0()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // load_error_func pushes the error handler and returns its index, so errFunc - 1
                // is the stack top on entry and the function lands at errFunc + 1.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 0, errFunc);
                // The entry top, errFunc - 1, goes to ThrowExceptionFromError; the exception
                // leaves the lock block, so the lock is released.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Drops the handler and anything left above the entry top; without it every call
                // would leave entries on the Lua stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp4(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // p0 goes through the translator because its type is only known at run time.
                translator.PushAny(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp9(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                // An int needs no translator and is pushed as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public void __Gen_Delegate_Imp11(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // Arguments are pushed in order, so Lua receives (p0, p1), and lua_pcall is told
                // there are 2.
                translator.PushAny(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        public int __Gen_Delegate_Imp34(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                // Asking for 1 result makes pcall leave exactly one value where the function was,
                // at errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Read before lua_settop, which would drop the result; for example, an entry top
                // of 5 puts the handler at 6 and the function, then the result, at 7.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public string __Gen_Delegate_Imp37()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is taken before lua_settop pops the value it came from.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public string __Gen_Delegate_Imp38(object p0)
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
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        // The session calls (xLua's generic path, used where no typed bridge fits, as in GoodsItem.Create<T>).
        // The lock is held from InvokeSessionStart to InvokeSessionEnd; _oldTop is the stack top on entry.
        int _oldTop = 0;
        /// <summary>
        /// Holds the enclosing session's _oldTop, so a session started inside another restores the
        /// outer one when it ends; Monitor lets the same thread enter the lock again.
        /// </summary>
        Stack<int> _stack = new Stack<int>();
        
        public void InvokeSessionStart()
        {
            System.Threading.Monitor.Enter(luaEnv.luaEnvLock);
            System.IntPtr L = luaEnv.rawL;
            _stack.Push(_oldTop);
            // The handler then sits at _oldTop + 1 and the function at _oldTop + 2; Invoke and
            // InvokeSessionEndWithResult rely on these places.
            _oldTop = LuaDLL.Lua.lua_gettop(L);
            LuaDLL.Lua.load_error_func(L, errorFuncRef);
            LuaDLL.Lua.lua_getref(L, luaReference);
        }
        
        public void InParam<T>(T p)
        {
            try
            {
                luaEnv.translator.PushAny(luaEnv.rawL, p);
            }
            catch (Exception)
            {
                // A failed push ends the session before rethrowing, so the lock and the stack are
                // not left held.
                InvokeSessionEnd();
                throw;
            }
        }
        
        public void Invoke(int nRet)
        {
            System.IntPtr L = luaEnv.rawL;
            // The argument count is what lies above the function: with _oldTop 5, handler at 6,
            // function at 7 and two arguments at 8 and 9, it is 9 - 5 - 2 = 2.
            int __gen_error = LuaDLL.Lua.lua_pcall(L, LuaDLL.Lua.lua_gettop(L) - _oldTop - 2, nRet, _oldTop + 1);
            if (__gen_error != 0)
            {
                // Kept because InvokeSessionEnd replaces _oldTop with the outer session's value.
                int lastOldTop = _oldTop;
                InvokeSessionEnd();
                luaEnv.ThrowExceptionFromError(lastOldTop);
            }
        }
        
        public void InvokeSessionEnd()
        {
            // Each InvokeSessionStart needs exactly one end on the same thread: the stack is cut
            // back, the outer top restored, then the lock entered at the start is left.
            LuaDLL.Lua.lua_settop(luaEnv.rawL, _oldTop);
            _oldTop = _stack.Pop();
            System.Threading.Monitor.Exit(luaEnv.luaEnvLock);
        }
        
        public TResult InvokeSessionEndWithResult<TResult>()
        {
            System.IntPtr L = luaEnv.rawL;
            // With fewer than _oldTop + 2 entries there is no first result, since it would sit
            // where the function was.
            if (LuaDLL.Lua.lua_gettop(L) < _oldTop + 2)
            {
                InvokeSessionEnd();
                throw new InvalidOperationException("no result!");
            }
            try
            {
                TResult ret;
                luaEnv.translator.Get(L, _oldTop + 2, out ret);
                return ret;
            }
            finally
            {
                // The finally ends the session even when translating the result throws.
                InvokeSessionEnd();
            }
        }
    }
}
