/*
 * Forwards typed C# delegate calls to one Lua function held by this bridge, with one method per
 * delegate signature. Every method uses the same sequence. It locks the environment, pushes the
 * error handler from errorFuncRef, and pushes the Lua function from luaReference. It then pushes
 * the arguments and runs lua_pcall with that handler. Results are read at fixed offsets above the
 * handler slot, and the stack is reset to its height before the call. All methods share luaEnv's
 * raw state, translator and lock, so the order of pushes and the offsets used afterwards must stay
 * matched exactly.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        #region auto generated code
        /// <summary>
        /// Calls the Lua function with one GuideType argument and returns its first result as a C#
        /// bool.
        /// </summary>
        public bool __Gen_Delegate_Imp591(GuideType p0)
        {
            // Every method here drives the same raw Lua state, so each call holds luaEnvLock from
            // the first push to the final settop. This keeps another thread's pushes from landing
            // between them and shifting the stack offsets.
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack index where the error handler was pushed. For example, with
                // 3 values already on the stack, the handler sits at 4, the Lua function at 5 and
                // the first argument at 6.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Places the target function at errFunc + 1, directly above the handler, which is
                // where lua_pcall expects it when given this argument count.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The enum goes through the translator's type-specific push rather than a plain
                // integer push, so Lua receives it in the form the translator defines for
                // GuideType.
                translator.PushGuideType(L, p0);
                
                // One argument and one result. lua_pcall replaces the function and its arguments
                // with the results, starting at errFunc + 1. If the Lua function returns nothing,
                // Lua pads the missing result with nil.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // errFunc - 1 is the stack height before this call began. On a nonzero status an
                // exception is thrown, so the result read and settop below run only after a
                // successful call.
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Lua truthiness applies here: nil and false give false, and any other value gives
                // true. A function that returns nothing therefore yields false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                // Drops the handler and the result together. Without this, every call would leave
                // two slots on the stack, and the next call's errFunc would start higher.
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts its single result to a SpriteItem
        /// object.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp592()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                // Zero arguments, so the function at errFunc + 1 is the only value above the
                // handler when the call starts.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The translator turns the Lua value into a C# object of the requested type. The
                // explicit cast throws InvalidCastException if the object it returns is of another
                // type.
                SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p0 is input only, while p1 and p2 are in-out. All three are sent to Lua, and the Lua
        /// function must return the new values of p1 and p2, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp593(int p0, ref int p1, ref int p2)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                // Only integers cross the boundary here, so no translator is fetched.
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // Three arguments in, two results out. With errFunc = 4, the results land at 5 and
                // 6: the first becomes p1 and the second becomes p2.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The ref parameters are overwritten only after a successful call. If the call
                // throws, the caller's p1 and p2 keep their old values.
                p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Both parameters are in-out: their current values are passed in, and the Lua function's
        /// two return values replace them.
        /// </summary>
        public void __Gen_Delegate_Imp594(ref int p0, ref int p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // Two results are requested even if the Lua function returns fewer. Missing ones
                // are nil-padded, and whatever xlua_tointeger makes of nil is written back.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The first return value maps to p0 and the second to p1. Swapping these offsets
                // would swap the caller's variables.
                p0 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Returns a bool and updates p2. p0 and p1 are inputs only, so only two results are
        /// requested.
        /// </summary>
        public bool __Gen_Delegate_Imp595(int p0, int p1, ref int p2)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                // The Lua function must return the bool first and the new p2 second. With errFunc
                // = 4, the bool is at 5 and p2 is at 6.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p2 is read before the bool, but the order does not matter, since both results
                // stay on the stack until settop below.
                p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two integers and converts the single result into an Item object through the
        /// translator.
        /// </summary>
        public Item __Gen_Delegate_Imp596(int p0, int p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                Item __gen_ret = (Item)translator.GetObject(L, errFunc + 1, typeof(Item));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes a SmallItemType through its translator-specific push and reads the result as an
        /// integer.
        /// </summary>
        public int __Gen_Delegate_Imp597(SmallItemType p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushSmallItemType(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The integer comes from the first result slot at errFunc + 1.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same SmallItemType argument as the method above, but reads the Lua result as a
        /// string.
        /// </summary>
        public string __Gen_Delegate_Imp598(SmallItemType p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushSmallItemType(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a LanguageType and a bool to Lua and expects no return value.
        /// </summary>
        public void __Gen_Delegate_Imp599(LanguageType p0, bool p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushLanguageType(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                // Zero results are requested, so after a successful call nothing remains above the
                // handler.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Still needed even with no results, because the error handler pushed at errFunc
                // must be removed.
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Three integers in, one string out.
        /// </summary>
        public string __Gen_Delegate_Imp600(int p0, int p1, int p2)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The string is read from errFunc + 1, the only result slot requested.
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// p1 is spread into separate Lua arguments after p0, rather than passed as one table.
        /// </summary>
        public string __Gen_Delegate_Imp601(int p0, string[] p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // A null array adds no arguments, so Lua receives only p0. An empty array has the
                // same effect.
                if (p1 != null)
                {
                    for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
                    {
                        // Elements are pushed in array order, so p1[0] becomes the Lua function's
                        // second argument.
                        LuaDLL.Lua.lua_pushstring(L, p1[__gen_i]);
                    }
                }
                
                // The argument count must match what was pushed. For p1 = {"a", "b"}, that is 1 +
                // 2 = 3 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a bool and three arbitrary objects. Each object is pushed with PushAny, which
        /// picks the Lua form from the object at run time.
        /// </summary>
        public void __Gen_Delegate_Imp602(bool p0, object p1, object p2, object p3)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushboolean(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four arguments and no results. Only the handler is left to clear afterward.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Both strings are in-out: they are sent to Lua, and the function's first and second
        /// return values replace p0 and p1.
        /// </summary>
        public void __Gen_Delegate_Imp603(ref string p0, ref string p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.lua_pushstring(L, p0);
                LuaDLL.Lua.lua_pushstring(L, p1);
                
                // Exactly two results are requested, so a Lua function returning only one leaves
                // p1 to be read from a nil slot.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 2, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaDLL.Lua.lua_tostring(L, errFunc + 1);
                p1 = LuaDLL.Lua.lua_tostring(L, errFunc + 2);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Pushes a LotteryType and converts the Lua result into a List&lt;int&gt; through the
        /// translator.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp604(LotteryType p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushLotteryType(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The target type handed to GetObject and the cast must name the same type.
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to an int array.
        /// </summary>
        public int[] __Gen_Delegate_Imp605()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The result comes from errFunc + 1, where the single returned value is placed.
                int[] __gen_ret = (int[])translator.GetObject(L, errFunc + 1, typeof(int[]));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two integers and a bool in, and a bool out under Lua truthiness rules.
        /// </summary>
        public bool __Gen_Delegate_Imp606(int p0, int p1, bool p2)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three arguments, one result. With errFunc = 4, the result occupies slot 5 before
                // settop(3) clears it.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as LuggageData.
        /// </summary>
        public LuggageData __Gen_Delegate_Imp607()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Same getter shape as the methods around it; only the requested type differs.
                LuggageData __gen_ret = (LuggageData)translator.GetObject(L, errFunc + 1, typeof(LuggageData));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as TableData.
        /// </summary>
        public TableData __Gen_Delegate_Imp608()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                TableData __gen_ret = (TableData)translator.GetObject(L, errFunc + 1, typeof(TableData));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;int&gt;. It differs from the
        /// LotteryType version above only in taking no argument.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp609()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an integer and a bool, and returns the result as a GoodsItem.
        /// </summary>
        public GoodsItem __Gen_Delegate_Imp610(int p0, bool p1)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                GoodsItem __gen_ret = (GoodsItem)translator.GetObject(L, errFunc + 1, typeof(GoodsItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument types as the bool-returning method above, but here no result is requested
        /// and nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp611(int p0, int p1, bool p2)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Zero results, so the stack above the handler is empty after a successful call.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;FoodItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<FoodItem> __Gen_Delegate_Imp612()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<FoodItem> __gen_ret = (System.Collections.Generic.List<FoodItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FoodItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;LuckItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<LuckItem> __Gen_Delegate_Imp613()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<LuckItem> __gen_ret = (System.Collections.Generic.List<LuckItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<LuckItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;ToolsItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<ToolsItem> __Gen_Delegate_Imp614()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<ToolsItem> __gen_ret = (System.Collections.Generic.List<ToolsItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<ToolsItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;MailItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<MailItem> __Gen_Delegate_Imp615()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<MailItem> __gen_ret = (System.Collections.Generic.List<MailItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MailItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one int and returns a single MailItem.
        /// </summary>
        public MailItem __Gen_Delegate_Imp616(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                MailItem __gen_ret = (MailItem)translator.GetObject(L, errFunc + 1, typeof(MailItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the MailItem method above but takes a long key, which is pushed with
        /// lua_pushint64 instead of xlua_pushinteger.
        /// </summary>
        public MailItem __Gen_Delegate_Imp617(long p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The 64-bit value is passed to Lua through the dedicated int64 push.
                LuaDLL.Lua.lua_pushint64(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                MailItem __gen_ret = (MailItem)translator.GetObject(L, errFunc + 1, typeof(MailItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as MysteryShopData.
        /// </summary>
        public MysteryShopData __Gen_Delegate_Imp618()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                MysteryShopData __gen_ret = (MysteryShopData)translator.GetObject(L, errFunc + 1, typeof(MysteryShopData));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;MysteryShopItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<MysteryShopItem> __Gen_Delegate_Imp619()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<MysteryShopItem> __gen_ret = (System.Collections.Generic.List<MysteryShopItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MysteryShopItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one int and returns a single MysteryShopItem.
        /// </summary>
        public MysteryShopItem __Gen_Delegate_Imp620(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                MysteryShopItem __gen_ret = (MysteryShopItem)translator.GetObject(L, errFunc + 1, typeof(MysteryShopItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;GrassItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<GrassItem> __Gen_Delegate_Imp621()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<GrassItem> __gen_ret = (System.Collections.Generic.List<GrassItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GrassItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a List&lt;PlantItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlantItem> __Gen_Delegate_Imp622()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                System.Collections.Generic.List<PlantItem> __gen_ret = (System.Collections.Generic.List<PlantItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlantItem>));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one int and returns a single PlantItem.
        /// </summary>
        public PlantItem __Gen_Delegate_Imp623(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                PlantItem __gen_ret = (PlantItem)translator.GetObject(L, errFunc + 1, typeof(PlantItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one int and returns a single GrassItem.
        /// </summary>
        public GrassItem __Gen_Delegate_Imp624(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                GrassItem __gen_ret = (GrassItem)translator.GetObject(L, errFunc + 1, typeof(GrassItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; returns the Lua result as a TimeLineEventWrapper.
        /// </summary>
        public TimeLineEventWrapper __Gen_Delegate_Imp625()
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                TimeLineEventWrapper __gen_ret = (TimeLineEventWrapper)translator.GetObject(L, errFunc + 1, typeof(TimeLineEventWrapper));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends only an int and returns a GoodsItem. The earlier GoodsItem method also passes a
        /// bool.
        /// </summary>
        public GoodsItem __Gen_Delegate_Imp626(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                GoodsItem __gen_ret = (GoodsItem)translator.GetObject(L, errFunc + 1, typeof(GoodsItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one int and returns a single FoodItem. As in every method here, the result is read
        /// before settop discards it.
        /// </summary>
        public FoodItem __Gen_Delegate_Imp627(int p0)
        {
            lock(luaEnv.luaEnvLock)
            { 
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                FoodItem __gen_ret = (FoodItem)translator.GetObject(L, errFunc + 1, typeof(FoodItem));
                LuaDLL.Lua.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        #endregion
    }
}
