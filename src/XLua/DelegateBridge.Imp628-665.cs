/*
 * Lets C# code call Lua functions through typed methods on DelegateBridge. Each method takes the
 * Lua function this bridge refers to through luaReference, pushes its C# arguments, runs it in
 * protected mode and converts the Lua results back to C# values. Every method follows the same
 * stack discipline on the shared raw state luaEnv.rawL while holding luaEnv.luaEnvLock: push the
 * error handler, push the function, push the arguments, call, read the results at offsets from the
 * handler's index, then cut the stack back to its height before the handler. A Lua error becomes a
 * C# exception through luaEnv.ThrowExceptionFromError. Methods with ref parameters send the
 * current values in and take the replacements from extra Lua results.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the referenced Lua function with one integer and converts its single result to
        /// LuckItem through the translator's GetObject. The later methods repeat this sequence and
        /// differ only in argument pushes, counts and result conversion.
        /// </summary>
        public LuckItem __Gen_Delegate_Imp628(int p0)
        {
            // Holds luaEnvLock for the whole call because every bridge method uses the stack of
            // the one state luaEnv.rawL. Two threads pushing and popping at once would read each
            // other's values at the fixed offsets from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler stored under errorFuncRef. The code treats the returned
                // errFunc as that handler's absolute stack index and counts every later position
                // from it. Example: with 3 values already on the stack, the handler lands at 4,
                // the function at 5 and p0 at 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                // Pushes the Lua function this bridge wraps, fetched through the registry
                // reference luaReference. It must sit directly below its arguments for lua_pcall
                // to find it.
                LuaAPI.lua_getref(L, luaReference);
                
                // p0 goes over as a Lua integer and is the only argument, matching the argument
                // count of 1 passed to lua_pcall.
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                // Runs the function with 1 argument and exactly 1 result, using the handler at
                // errFunc for errors. Lua pops the function and the argument and leaves the result
                // where the function was. In the example above it sits at 5, which is errFunc + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua code raised an error. ThrowExceptionFromError
                // receives errFunc - 1, the stack height before this call began, and the thrown
                // exception replaces the normal return.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::LuckItem __gen_ret;
                // Reads the value at errFunc + 1 through GetObject with the target type and casts
                // it to LuckItem. Reading leaves the value on the stack.
                __gen_ret = (global::LuckItem)translator.GetObject(L, errFunc + 1, typeof(global::LuckItem));
                
                // Drops the result and the error handler together, restoring the height seen
                // before load_error_func. In the example, settop(3) leaves the caller's three
                // values untouched. Without this step each call would leave two extra slots on the
                // shared stack.
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-integer call as the LuckItem method; only the conversion target changes to
        /// ToolsItem.
        /// </summary>
        public ToolsItem __Gen_Delegate_Imp629(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::ToolsItem __gen_ret;
                // The conversion type passed to GetObject and the cast must name the same type,
                // here ToolsItem, or the cast fails at run time.
                __gen_ret = (global::ToolsItem)translator.GetObject(L, errFunc + 1, typeof(global::ToolsItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to SpecialtyItem.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp630(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpecialtyItem __gen_ret;
                __gen_ret = (global::SpecialtyItem)translator.GetObject(L, errFunc + 1, typeof(global::SpecialtyItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to TreasureItem.
        /// </summary>
        public TreasureItem __Gen_Delegate_Imp631(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::TreasureItem __gen_ret;
                __gen_ret = (global::TreasureItem)translator.GetObject(L, errFunc + 1, typeof(global::TreasureItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so nothing is pushed between the function and the call. The result
        /// is read as FoodData.
        /// </summary>
        public FoodData __Gen_Delegate_Imp632()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                // With an argument count of 0, only the function sits above the handler before the
                // call. Afterwards the single result is again at errFunc + 1, so the read offset
                // is the same as in the one-argument methods.
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::FoodData __gen_ret;
                __gen_ret = (global::FoodData)translator.GetObject(L, errFunc + 1, typeof(global::FoodData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to LuckData.
        /// </summary>
        public LuckData __Gen_Delegate_Imp633()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::LuckData __gen_ret;
                __gen_ret = (global::LuckData)translator.GetObject(L, errFunc + 1, typeof(global::LuckData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to ToolsData.
        /// </summary>
        public ToolsData __Gen_Delegate_Imp634()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::ToolsData __gen_ret;
                __gen_ret = (global::ToolsData)translator.GetObject(L, errFunc + 1, typeof(global::ToolsData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to SpecialtyData.
        /// </summary>
        public SpecialtyData __Gen_Delegate_Imp635()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpecialtyData __gen_ret;
                __gen_ret = (global::SpecialtyData)translator.GetObject(L, errFunc + 1, typeof(global::SpecialtyData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;SpriteItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SpriteItem> __Gen_Delegate_Imp636()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<SpriteItem> __gen_ret;
                // GetObject receives the closed generic list type, so the translator decides how
                // the Lua value becomes a List<SpriteItem>. The cast then only checks the object
                // it returns.
                __gen_ret = (global::System.Collections.Generic.List<SpriteItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<SpriteItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;SmallItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SmallItem> __Gen_Delegate_Imp637()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<SmallItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<SmallItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<SmallItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;PayUIItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<PayUIItem> __Gen_Delegate_Imp638()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<PayUIItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<PayUIItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<PayUIItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one integer like the item lookups above, but reads its PayUIItem result
        /// differently.
        /// </summary>
        public PayUIItem __Gen_Delegate_Imp639(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::PayUIItem __gen_ret;
                // Uses the typed Get overload, which fills __gen_ret through an out parameter,
                // instead of GetObject followed by a cast from object.
                translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to PostcardData.
        /// </summary>
        public PostcardData __Gen_Delegate_Imp640()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::PostcardData __gen_ret;
                __gen_ret = (global::PostcardData)translator.GetObject(L, errFunc + 1, typeof(global::PostcardData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to PostcardItem.
        /// </summary>
        public PostcardItem __Gen_Delegate_Imp641(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::PostcardItem __gen_ret;
                __gen_ret = (global::PostcardItem)translator.GetObject(L, errFunc + 1, typeof(global::PostcardItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a PostcardType to Lua and expects a List&lt;PostcardItem&gt; back.
        /// </summary>
        public System.Collections.Generic.List<PostcardItem> __Gen_Delegate_Imp642(PostcardType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                // The argument goes through the translator's PushPostcardType rather than
                // xlua_pushinteger, so the translator controls how a PostcardType value appears in
                // Lua.
                translator.PushPostcardType(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<PostcardItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<PostcardItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<PostcardItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;PlantUnlockLevel&gt;.
        /// </summary>
        public System.Collections.Generic.List<PlantUnlockLevel> __Gen_Delegate_Imp643()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<PlantUnlockLevel> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<PlantUnlockLevel>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<PlantUnlockLevel>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing directly and hands results back through the ref parameters p1 and p2.
        /// The Lua function receives p0 and the current p1 and p2 and must return the new p1 and
        /// p2, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp644(int p0, ref PlantStatus p1, ref PlantLevel p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // The current values of the ref parameters are sent as ordinary arguments: p1 at
                // errFunc + 3 and p2 at errFunc + 4, counting the function at errFunc + 1 and p0
                // at errFunc + 2.
                translator.PushPlantStatus(L, p1);
                
                translator.PushPlantLevel(L, p2);

                
                
                // Sends 3 arguments and asks for 2 results. Lua pads missing results with nil and
                // drops extra ones, so exactly two values end up at errFunc + 1 and errFunc + 2.
                var __gen_error = LuaAPI.lua_pcall(L, 3, 2, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // The first result overwrites the caller's p1. This only runs after a successful
                // call, so on a Lua error both ref parameters keep their old values, because the
                // exception is thrown before this line.
                translator.Get(L, errFunc + 1, out p1);
                
                // The second result becomes the new p2.
                translator.Get(L, errFunc + 2, out p2);
                
                
                // No value is returned, but the two results and the handler still have to come off
                // the stack.
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to a single PlantUnlockLevel.
        /// </summary>
        public PlantUnlockLevel __Gen_Delegate_Imp645(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::PlantUnlockLevel __gen_ret;
                __gen_ret = (global::PlantUnlockLevel)translator.GetObject(L, errFunc + 1, typeof(global::PlantUnlockLevel));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a RecordType to Lua and expects a List&lt;RecordItem&gt; back.
        /// </summary>
        public System.Collections.Generic.List<RecordItem> __Gen_Delegate_Imp646(RecordType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                // The RecordType argument goes through the translator's own push method for that
                // type.
                translator.PushRecordType(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<RecordItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<RecordItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<RecordItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two arguments, an integer and then a RecordType, and reads one RecordItemDetail
        /// result.
        /// </summary>
        public RecordItemDetail __Gen_Delegate_Imp647(int p0, RecordType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // The push order sets the Lua parameter order: p0 is the first Lua argument and p1
                // the second.
                translator.PushRecordType(L, p1);

                
                
                // The argument count is 2, matching the two pushes above. After the call, the
                // result still lands at errFunc + 1.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::RecordItemDetail __gen_ret;
                // The RecordItemDetail result is filled through Get with an out parameter rather
                // than through GetObject.
                translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the RoleStatus result is read through the out-parameter form of Get.
        /// </summary>
        public RoleStatus __Gen_Delegate_Imp648()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::RoleStatus __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to cfg_Share through GetObject.
        /// </summary>
        public cfg_Share __Gen_Delegate_Imp649()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::cfg_Share __gen_ret;
                __gen_ret = (global::cfg_Share)translator.GetObject(L, errFunc + 1, typeof(global::cfg_Share));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a ShareStatus to Lua and discards any return value.
        /// </summary>
        public void __Gen_Delegate_Imp650(ShareStatus p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                translator.PushShareStatus(L, p0);

                
                
                // Asks for 0 results because the method is void, so Lua discards whatever the
                // function returns. After a successful call only the handler is left above errFunc
                // - 1.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // Removes the error handler, the one slot this method still holds.
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// Sends a SaveImageStatus to Lua through the translator's push method for that type and
        /// expects no results.
        /// </summary>
        public void __Gen_Delegate_Imp651(SaveImageStatus p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                translator.PushSaveImageStatus(L, p0);

                
                
                // The result count of 0 means nothing is read back.
                var __gen_error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                LuaAPI.lua_settop(L, errFunc-1);
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;GoodsItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<GoodsItem> __Gen_Delegate_Imp652()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<GoodsItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<GoodsItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<GoodsItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same List&lt;GoodsItem&gt; result as the method above, but the Lua function receives a
        /// ShopKind argument first.
        /// </summary>
        public System.Collections.Generic.List<GoodsItem> __Gen_Delegate_Imp653(ShopKind p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                // The ShopKind value goes through the translator's own push method for that type.
                translator.PushShopKind(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<GoodsItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<GoodsItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<GoodsItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an int and also updates p1 by reference. The Lua function must return the return
        /// value first and the new p1 second. Example: if it returns 7 and 9, the method returns 7
        /// and p1 becomes 9.
        /// </summary>
        public int __Gen_Delegate_Imp654(int p0, ref int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // No translator is fetched here because only integers cross the boundary, and
                // those are handled directly by xlua_pushinteger and xlua_tointeger.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                LuaAPI.xlua_pushinteger(L, p1);

                
                
                // Two integer arguments go in and two results come out, laid out at errFunc + 1
                // (the return value) and errFunc + 2 (the new p1).
                var __gen_error = LuaAPI.lua_pcall(L, 2, 2, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Reads the second result into p1 before reading the first into __gen_ret. The
                // order is harmless because neither read pops the stack, and both values stay
                // until settop.
                p1 = LuaAPI.xlua_tointeger(L, errFunc + 2);
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the SignState result is read through the out-parameter form of Get.
        /// </summary>
        public SignState __Gen_Delegate_Imp655()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SignState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to SoundItem.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp656(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SoundItem __gen_ret;
                __gen_ret = (global::SoundItem)translator.GetObject(L, errFunc + 1, typeof(global::SoundItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a SoundType to Lua and expects a List&lt;SoundItem&gt; back.
        /// </summary>
        public System.Collections.Generic.List<SoundItem> __Gen_Delegate_Imp657(SoundType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                // The SoundType argument goes through the translator's own push method for that
                // type.
                translator.PushSoundType(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<SoundItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<SoundItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<SoundItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in; the result is asked for as a UnityEngine.AudioSource object from the Lua
        /// side.
        /// </summary>
        public UnityEngine.AudioSource __Gen_Delegate_Imp658(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::UnityEngine.AudioSource __gen_ret;
                __gen_ret = (global::UnityEngine.AudioSource)translator.GetObject(L, errFunc + 1, typeof(global::UnityEngine.AudioSource));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in; the SoundType result is read through Get with an out parameter, in the
        /// opposite direction from the PushSoundType call above.
        /// </summary>
        public SoundType __Gen_Delegate_Imp659(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SoundType __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the Lua result is asked for as a List&lt;SpriteCompoundItem&gt;.
        /// </summary>
        public System.Collections.Generic.List<SpriteCompoundItem> __Gen_Delegate_Imp660()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<SpriteCompoundItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<SpriteCompoundItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<SpriteCompoundItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One integer in, one result out, converted to SpriteCompoundItem.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp661(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpriteCompoundItem __gen_ret;
                __gen_ret = (global::SpriteCompoundItem)translator.GetObject(L, errFunc + 1, typeof(global::SpriteCompoundItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two integers in, pushed in parameter order so the Lua function sees p0 first and p1
        /// second, and one SpriteCompoundItem out.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp662(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                LuaAPI.xlua_pushinteger(L, p1);

                
                
                // The argument count of 2 matches the two xlua_pushinteger calls. A mismatch would
                // make lua_pcall take the wrong slot as the function.
                var __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpriteCompoundItem __gen_ret;
                __gen_ret = (global::SpriteCompoundItem)translator.GetObject(L, errFunc + 1, typeof(global::SpriteCompoundItem));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a bool argument and expects a List&lt;SpriteEnegyItem&gt; back.
        /// </summary>
        public System.Collections.Generic.List<SpriteEnegyItem> __Gen_Delegate_Imp663(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                
                // p0 goes over as a Lua boolean through lua_pushboolean.
                LuaAPI.lua_pushboolean(L, p0);

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::System.Collections.Generic.List<SpriteEnegyItem> __gen_ret;
                __gen_ret = (global::System.Collections.Generic.List<SpriteEnegyItem>)translator.GetObject(L, errFunc + 1, typeof(global::System.Collections.Generic.List<SpriteEnegyItem>));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to SpriteData.
        /// </summary>
        public SpriteData __Gen_Delegate_Imp664()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::SpriteData __gen_ret;
                __gen_ret = (global::SpriteData)translator.GetObject(L, errFunc + 1, typeof(global::SpriteData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No arguments; the single result is converted to StatisticsData. As in every method here,
        /// the stack is cut back to errFunc - 1 before returning.
        /// </summary>
        public StatisticsData __Gen_Delegate_Imp665()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                
                ObjectTranslator translator = luaEnv.translator;
                
                LuaAPI.lua_getref(L, luaReference);
                

                
                
                var __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                global::StatisticsData __gen_ret;
                __gen_ret = (global::StatisticsData)translator.GetObject(L, errFunc + 1, typeof(global::StatisticsData));
                
                LuaAPI.lua_settop(L, errFunc-1);
                return __gen_ret;
            }
        }
        
        
    }
}
