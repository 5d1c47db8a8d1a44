/*
 * Bridges C# delegate calls into the Lua function that this DelegateBridge holds. Each method
 * takes the shared lock and loads an error handler. It then pushes the referenced Lua function and
 * its arguments onto the raw Lua stack and runs them with lua_pcall. Finally it converts the
 * results back to the declared C# types and trims the stack to its earlier height. The methods
 * share luaEnv, its lock and translator, and the registry references luaReference and
 * errorFuncRef, and none keeps state of its own between calls. Because the handler sits below the
 * function, results land from errFunc + 1 upward and lua_settop(errFunc - 1) clears everything the
 * call pushed. A non-zero pcall status is handed to ThrowExceptionFromError before any result is
 * read.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with an object and an int and returns its single result as an
        /// IncubatorItem. The steps here are the pattern every method below repeats, varying only
        /// the argument pushes, the argument and result counts and how results are read.
        /// </summary>
        public IncubatorItem __Gen_Delegate_Imp372(object p0, int p1)
        {
            // The lock serializes use of the single Lua state, whose stack every bridge method
            // mutates. Without it, two threads calling at once could interleave their arguments
            // and results on the same stack.
            lock (luaEnv.luaEnvLock)
            {
                // L is the raw native Lua state, and every stack call below operates on it
                // directly.
                System.IntPtr L = luaEnv.rawL;
                // The code treats errFunc as the stack slot of the error handler, so every later
                // index is relative to it. For example, with an empty stack the handler sits at 1,
                // the function at 2, p0 at 3 and p1 at 4.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The translator is fetched once and reused for the object push and the result
                // conversion in this call.
                ObjectTranslator _translator = luaEnv.translator;
                // The wrapped Lua function must be pushed after the handler and before the
                // arguments, because lua_pcall expects the function directly beneath its nargs
                // arguments.
                LuaAPI.lua_getref(L, luaReference);
                // p0 is typed object, so it goes through the translator's general PushAny rather
                // than a typed push.
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                // The arguments 2 and 1 must match the two pushes above and the single read below.
                // lua_pcall pops the function and both arguments and leaves exactly one value,
                // padding with nil if the Lua function returns nothing. In the example above, that
                // value ends up at slot 2, which is errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The translator converts the Lua value at errFunc + 1, and the cast narrows it to
                // the declared return type.
                IncubatorItem __gen_ret = (IncubatorItem)_translator.GetObject(L, errFunc + 1, typeof(IncubatorItem));
                // Dropping back to errFunc - 1 removes both the result and the handler, leaving
                // the stack as it was before the call. Skipping this would leave two extra slots
                // on the stack after every call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object and returns the Lua result as a List&lt;IncubatorItem&gt;. With a
        /// single argument pushed, nargs is 1.
        /// </summary>
        public System.Collections.Generic.List<IncubatorItem> __Gen_Delegate_Imp373(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The whole list comes from the one Lua value at errFunc + 1, and mapping it to a
                // List is left to the translator's GetObject.
                System.Collections.Generic.List<IncubatorItem> __gen_ret = (System.Collections.Generic.List<IncubatorItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<IncubatorItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes only an int, so no translator push is needed for the argument. The translator is
        /// still used to convert the cfg_IncubatorHammer result.
        /// </summary>
        public cfg_IncubatorHammer __Gen_Delegate_Imp374(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // xlua_pushinteger pushes p0 as a Lua integer through the native API.
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_IncubatorHammer __gen_ret = (cfg_IncubatorHammer)_translator.GetObject(L, errFunc + 1, typeof(cfg_IncubatorHammer));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call shape as the IncubatorItem lookup, with an object and an int going in and one
        /// GoodsItem coming out.
        /// </summary>
        public GoodsItem __Gen_Delegate_Imp375(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GoodsItem __gen_ret = (GoodsItem)_translator.GetObject(L, errFunc + 1, typeof(GoodsItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an object and an ItemType, and returns a List&lt;GoodsItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<GoodsItem> __Gen_Delegate_Imp376(object p0, ItemType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // ItemType has its own typed push on the translator, used here instead of PushAny.
                _translator.PushItemType(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Only one Lua value is read even though the result is a list, which is why
                // nresults stays at 1.
                System.Collections.Generic.List<GoodsItem> __gen_ret = (System.Collections.Generic.List<GoodsItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GoodsItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Emulates a ref parameter. p1 goes in as the middle argument and is then overwritten from
        /// the Lua function's single return value. Whatever value the Lua side returns at errFunc +
        /// 1 is converted and assigned to the caller's variable, so the Lua function has to return
        /// the FoodItem it means to keep.
        /// </summary>
        public void __Gen_Delegate_Imp377(object p0, ref FoodItem p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // p1 uses the translator's Push overload rather than PushAny.
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);
                
                // nresults is 1 even though the method returns void, because that one result
                // becomes the new value of p1. p0 and p2 are inputs only.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // p1 is written only after the status check, from the same errFunc + 1 slot that
                // returning methods use for their result.
                p1 = (FoodItem)_translator.GetObject(L, errFunc + 1, typeof(FoodItem));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same ref round trip as the FoodItem variant, this time for a LuckItem held in p1.
        /// </summary>
        public void __Gen_Delegate_Imp378(object p0, ref LuckItem p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p1 = (LuckItem)_translator.GetObject(L, errFunc + 1, typeof(LuckItem));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same ref round trip again, for a ToolsItem in p1, with p0 and p2 pushed as plain objects
        /// on either side of it.
        /// </summary>
        public void __Gen_Delegate_Imp379(object p0, ref ToolsItem p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p1 = (ToolsItem)_translator.GetObject(L, errFunc + 1, typeof(ToolsItem));
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns one MailItem.
        /// </summary>
        public MailItem __Gen_Delegate_Imp380(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MailItem __gen_ret = (MailItem)_translator.GetObject(L, errFunc + 1, typeof(MailItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;MailItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<MailItem> __Gen_Delegate_Imp381(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<MailItem> __gen_ret = (System.Collections.Generic.List<MailItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<MailItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the int-keyed MailItem lookup, but the second argument is a long.
        /// </summary>
        public MailItem __Gen_Delegate_Imp382(object p0, long p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // p1 is a long, so it goes through lua_pushint64 instead of the xlua_pushinteger
                // used for int arguments elsewhere.
                LuaAPI.lua_pushint64(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MailItem __gen_ret = (MailItem)_translator.GetObject(L, errFunc + 1, typeof(MailItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns an Item.
        /// </summary>
        public Item __Gen_Delegate_Imp383(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Item __gen_ret = (Item)_translator.GetObject(L, errFunc + 1, typeof(Item));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;PlantItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlantItem> __Gen_Delegate_Imp384(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<PlantItem> __gen_ret = (System.Collections.Generic.List<PlantItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlantItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Handles two ref enums. Both are pushed as arguments, and both are replaced from the Lua
        /// function's two return values, in order.
        /// </summary>
        public void __Gen_Delegate_Imp385(object p0, ref PlantStatus p1, ref PlantLevel p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // Each enum uses its own typed push, so Lua receives PlantStatus second and
                // PlantLevel third, after the object.
                _translator.PushPlantStatus(L, p1);
                _translator.PushPlantLevel(L, p2);
                
                // nresults 2 reserves errFunc + 1 for the first return and errFunc + 2 for the
                // second. If the Lua function returns fewer values, lua_pcall fills the missing
                // slots with nil.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The first return goes to p1 (PlantStatus) through the typed out-parameter Get.
                _translator.Get(L, errFunc + 1, out p1);
                
                // The second return goes to p2 (PlantLevel), so the Lua side must return the two
                // values in this order or they will be mismatched.
                _translator.Get(L, errFunc + 2, out p2);
                
                // One settop clears both results and the handler together.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four inputs and no result. Because nresults is 0, there are no result slots to read
        /// before the stack is reset.
        /// </summary>
        public void __Gen_Delegate_Imp386(object p0, int p1, PlantStatus p2, PlantLevel p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The enums use their typed pushes, the int uses the native integer push and the
                // object uses PushAny. The Lua function receives them in parameter order.
                _translator.PushPlantStatus(L, p2);
                _translator.PushPlantLevel(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;PlantUnlockLevel&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlantUnlockLevel> __Gen_Delegate_Imp387(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<PlantUnlockLevel> __gen_ret = (System.Collections.Generic.List<PlantUnlockLevel>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlantUnlockLevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns one PlantUnlockLevel.
        /// </summary>
        public PlantUnlockLevel __Gen_Delegate_Imp388(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlantUnlockLevel __gen_ret = (PlantUnlockLevel)_translator.GetObject(L, errFunc + 1, typeof(PlantUnlockLevel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an object and an int and returns one PostcardItem.
        /// </summary>
        public PostcardItem __Gen_Delegate_Imp389(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PostcardItem __gen_ret = (PostcardItem)_translator.GetObject(L, errFunc + 1, typeof(PostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;PostcardItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<PostcardItem> __Gen_Delegate_Imp390(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<PostcardItem> __gen_ret = (System.Collections.Generic.List<PostcardItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PostcardItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two objects, both pushed through PushAny, and returns a List&lt;PostcardItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<PostcardItem> __Gen_Delegate_Imp391(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<PostcardItem> __gen_ret = (System.Collections.Generic.List<PostcardItem>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PostcardItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two objects and returns a single PostcardItem. It has the same shape as the list
        /// variant above except for the result conversion.
        /// </summary>
        public PostcardItem __Gen_Delegate_Imp392(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PostcardItem __gen_ret = (PostcardItem)_translator.GetObject(L, errFunc + 1, typeof(PostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a RoleStatus read with the translator's typed Get into an out variable, rather
        /// than GetObject and a cast.
        /// </summary>
        public RoleStatus __Gen_Delegate_Imp393(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Left unassigned here because Get assigns it through the out parameter before it
                // is returned.
                RoleStatus __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and a RoleStatus to Lua and expects nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp394(object p0, RoleStatus p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // RoleStatus goes through its typed push, mirroring the typed Get used when it is
                // returned.
                _translator.PushRoleStatus(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an object and two ints, pushed in parameter order, and returns one SpriteItem.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp395(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                // p1 and p2 land in consecutive slots after p0, so the Lua function sees them as
                // its second and third arguments.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpriteItem __gen_ret = (SpriteItem)_translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and converts the Lua function's result to a List of
        /// System.Reflection.FieldInfo.
        /// </summary>
        public System.Collections.Generic.List<System.Reflection.FieldInfo> __Gen_Delegate_Imp396(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<System.Reflection.FieldInfo> __gen_ret = (System.Collections.Generic.List<System.Reflection.FieldInfo>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Reflection.FieldInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and reads the ItemType result back with the typed out-parameter Get, as
        /// for RoleStatus.
        /// </summary>
        public ItemType __Gen_Delegate_Imp397(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ItemType __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an object and an ItemType to Lua with nresults 0, so only the handler remains to
        /// be removed afterwards.
        /// </summary>
        public void __Gen_Delegate_Imp398(object p0, ItemType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                _translator.PushItemType(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes one object and returns an Item.
        /// </summary>
        public Item __Gen_Delegate_Imp399(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Item __gen_ret = (Item)_translator.GetObject(L, errFunc + 1, typeof(Item));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and returns an ItemType through the typed Get.
        /// </summary>
        public ItemType __Gen_Delegate_Imp400(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ItemType __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and returns a DiaryItem.
        /// </summary>
        public DiaryItem __Gen_Delegate_Imp401(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DiaryItem __gen_ret = (DiaryItem)_translator.GetObject(L, errFunc + 1, typeof(DiaryItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes an int and a bool and returns a DiaryItem.
        /// </summary>
        public DiaryItem __Gen_Delegate_Imp402(int p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // lua_pushboolean passes p1 to Lua as a boolean.
                LuaAPI.lua_pushboolean(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DiaryItem __gen_ret = (DiaryItem)_translator.GetObject(L, errFunc + 1, typeof(DiaryItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a List&lt;int&gt;, converted by GetObject like the other
        /// list results.
        /// </summary>
        public System.Collections.Generic.List<int> __Gen_Delegate_Imp403(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushAny(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A FriendType, pushed with its typed push, is the only argument, and a FriendItem comes
        /// back.
        /// </summary>
        public FriendItem __Gen_Delegate_Imp404(FriendType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushFriendType(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendItem __gen_ret = (FriendItem)_translator.GetObject(L, errFunc + 1, typeof(FriendItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same FriendType argument, but reads the result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp405(FriendType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushFriendType(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result straight from the native stack, so the translator
                // is not involved here. The read must happen before settop, which discards the
                // slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a FriendType and an int and returns an int.
        /// </summary>
        public int __Gen_Delegate_Imp406(FriendType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushFriendType(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger converts the result slot natively, with no translator involved.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a FriendType and returns a cfg_Friend through GetObject and a cast.
        /// </summary>
        public cfg_Friend __Gen_Delegate_Imp407(FriendType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator _translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                _translator.PushFriendType(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_Friend __gen_ret = (cfg_Friend)_translator.GetObject(L, errFunc + 1, typeof(cfg_Friend));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
