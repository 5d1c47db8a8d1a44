/*
 * Each public method lets a C# delegate call the Lua function that this bridge refers to through
 * luaReference. It takes the environment lock and pushes the error handler, then the function,
 * then the C# arguments in order. It runs lua_pcall, converts the one result if the signature has
 * one, and trims the stack back to its height before the call. The methods differ only in their
 * argument and return types, and those types decide which push call and which read call each
 * method uses. All of them share luaEnv.rawL and its translator, so the push, call, read and trim
 * steps must stay in that order inside the lock.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with five arguments and drops anything it returns. The four
        /// Object arguments go through PushAny, which chooses a Lua form from each value's runtime
        /// type. The Int32 p2 goes to xlua_pushinteger instead, so the Lua function receives it as
        /// an integer in third position.
        /// </summary>
        public void __Gen_Delegate_Imp153(Object p0,Object p1,Int32 p2,Object p3,Object p4)
        {
            // The lock covers the whole exchange because rawL is one stack shared by every caller
            // of this environment. If another thread pushed values between these pushes and
            // lua_pcall, every index computed from errFunc would point at the wrong slot.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack slot of the error handler. For example, if 3 values are
                // already on the stack, the handler goes to slot 4 and errFunc = 4. The function
                // pushed next lands at 5, which is errFunc + 1, and errFunc - 1 = 3 is the height
                // to restore at the end.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                // The function has to be pushed after the handler and before the arguments.
                // lua_pcall expects the callee directly below its arguments, with the message
                // handler index pointing below the callee.
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // lua_pcall pops the function and its 5 arguments. Because nresults is 0, Lua
                // drops any values the function returns. In the example the top falls back to 4,
                // leaving only the handler.
                var err = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                // A nonzero status means the Lua code raised an error. ThrowExceptionFromError is
                // given errFunc - 1, the stack height from before this call, and turns that error
                // into a C# exception.
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Setting the top to errFunc - 1 pops the handler and leaves the stack as the
                    // caller found it. In the example the top goes from 4 back to 3.
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one Object and expects one result of type ZENRIREN.Network.Core.NetWorkState.
        /// With nresults fixed at 1, Lua adds nil when the function returns nothing and drops any
        /// extra values. So slot errFunc + 1 always holds a value to read.
        /// </summary>
        public ZENRIREN.Network.Core.NetWorkState __Gen_Delegate_Imp154(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // After the call, the result occupies the slot the function used, errFunc + 1.
                // translator.Get with an out parameter is the read path these methods use for enum
                // and struct return types. The read has to happen before lua_settop, which would
                // otherwise pop the result.
                ZENRIREN.Network.Core.NetWorkState __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The translator is never fetched here because both the Int32 argument and the String
        /// result use direct LuaAPI calls.
        /// </summary>
        public String __Gen_Delegate_Imp155(Int32 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring turns the Lua result into a C# string, and this must happen before
                // lua_settop removes the result from the stack.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Maps an Int32 to a System.Type through the Lua function. The integer goes in through
        /// xlua_pushinteger and the result comes back through GetObject.
        /// </summary>
        public Type __Gen_Delegate_Imp156(Int32 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reference-type results are fetched with GetObject for the target type and then
                // cast. A null from GetObject stays null through the cast. An object of some other
                // type makes the cast throw InvalidCastException.
                Type __gen_ret = (Type)translator.GetObject(L, errFunc + 1, typeof(Type));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two Objects and returns the result as a plain Object.
        /// </summary>
        public Object __Gen_Delegate_Imp157(Object p0,Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for typeof(Object), so whatever value the Lua function
                // returned is accepted, and the declared return type needs no cast.
                Object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(Object));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Follows the one-argument, one-result pattern of Imp154. The difference is that the
        /// Transform result comes back through GetObject and a cast rather than translator.Get.
        /// </summary>
        public UnityEngine.Transform __Gen_Delegate_Imp158(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Transform __gen_ret = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an Object and a UnityEngine.Vector2 and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp159(Object p0,UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // PushUnityEngineVector2 is a push method specific to Vector2. PushAny takes an
                // Object parameter, so passing p1 to it would first box the struct.
                translator.PushUnityEngineVector2(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five Object arguments and no result. The Lua side sees the parameters in push order, so
        /// p0 becomes the function's first parameter and p4 its fifth.
        /// </summary>
        public void __Gen_Delegate_Imp160(Object p0,Object p1,Object p2,Object p3,Object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                // The 5 passed to lua_pcall must match the five pushes above. Any other count
                // would make Lua treat one of the pushed values as the function, or leave values
                // on the stack that the final trim would have to discard.
                var err = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Lets a Lua function supply a System.Collections.IEnumerator from four Object arguments.
        /// </summary>
        public System.Collections.IEnumerator __Gen_Delegate_Imp161(Object p0,Object p1,Object p2,Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                // Four arguments go in and one result is requested. The result lands at errFunc +
                // 1 no matter how many arguments were pushed.
                var err = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is whatever GetObject produces for the IEnumerator interface type,
                // then cast to it. A Lua value that does not convert to an IEnumerator gives null
                // or a cast failure, not an enumerator.
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no arguments: only the function is pushed, so lua_pcall is given 0 as the argument
        /// count.
        /// </summary>
        public UnityEngine.GameObject __Gen_Delegate_Imp162()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                var err = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With no arguments the function still sits at errFunc + 1, so the GameObject
                // result is read from that same slot.
                UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six Object arguments and no result. Before the call the stack peaks at errFunc + 7: the
        /// handler, the function and six arguments.
        /// </summary>
        public void __Gen_Delegate_Imp163(Object p0,Object p1,Object p2,Object p3,Object p4,Object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                
                var err = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    // Even after that six-argument peak, trimming to errFunc - 1 returns the stack
                    // to its starting height, because lua_pcall has already popped the function
                    // and its arguments.
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// GrassItem, PlantItem, SoundItem, SpecialtyItem, MailItem and SpriteCompoundItem results
        /// all come back through GetObject and a cast. Imp164 to Imp169 therefore share the cast
        /// behaviour described for Imp156.
        /// </summary>
        public GrassItem __Gen_Delegate_Imp164(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GrassItem __gen_ret = (GrassItem)translator.GetObject(L, errFunc + 1, typeof(GrassItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Int32 p1 is pushed after the Object p0, so the Lua function receives an integer as
        /// its second parameter.
        /// </summary>
        public PlantItem __Gen_Delegate_Imp165(Object p0,Int32 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two arguments are pushed, so lua_pcall is given 2. The PlantItem result is still
                // read at errFunc + 1.
                var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlantItem __gen_ret = (PlantItem)translator.GetObject(L, errFunc + 1, typeof(PlantItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One Object goes in and a SoundItem comes out. The handler and the result are both
        /// removed by the single lua_settop after the read.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp166(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SoundItem __gen_ret = (SoundItem)translator.GetObject(L, errFunc + 1, typeof(SoundItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp166, returning a SpecialtyItem.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp167(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpecialtyItem __gen_ret = (SpecialtyItem)translator.GetObject(L, errFunc + 1, typeof(SpecialtyItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp166, returning a MailItem.
        /// </summary>
        public MailItem __Gen_Delegate_Imp168(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MailItem __gen_ret = (MailItem)translator.GetObject(L, errFunc + 1, typeof(MailItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as Imp166, returning a SpriteCompoundItem.
        /// </summary>
        public SpriteCompoundItem __Gen_Delegate_Imp169(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpriteCompoundItem __gen_ret = (SpriteCompoundItem)translator.GetObject(L, errFunc + 1, typeof(SpriteCompoundItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes three push paths: PushAny for p0, translator.Push for the MapTTType p1, and
        /// xlua_pushinteger for p2.
        /// </summary>
        public MapTTEventItem __Gen_Delegate_Imp170(Object p0,MapTTType p1,Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // translator.Push is the overload that C# selects at compile time for MapTTType,
                // so this argument does not go through PushAny.
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // The three pushes match the 3 given to lua_pcall.
                var err = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MapTTEventItem __gen_ret = (MapTTEventItem)translator.GetObject(L, errFunc + 1, typeof(MapTTEventItem));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends a CSProto.Proto_MapTravelEventType value to Lua and returns a MapTTEventType. Both
        /// conversions go through the translator: Push for the argument and Get for the result.
        /// </summary>
        public MapTTEventType __Gen_Delegate_Imp171(CSProto.Proto_MapTravelEventType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The MapTTEventType result is read through translator.Get into an out variable,
                // the same path Imp154 uses.
                MapTTEventType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Imp171 for CSProto.Proto_FriendType in and FriendType out.
        /// </summary>
        public FriendType __Gen_Delegate_Imp172(CSProto.Proto_FriendType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one cn.sharesdk.unity3d.PlatformType value through translator.Push and expects no
        /// result, so nresults is 0.
        /// </summary>
        public void __Gen_Delegate_Imp173(cn.sharesdk.unity3d.PlatformType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one PlatformType and reads the result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp174(cn.sharesdk.unity3d.PlatformType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value, including 0, gives true. A Lua function that returns nothing therefore
                // yields false here, because Lua adds nil in the single result slot.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments of three kinds. p0 goes through xlua_pushinteger, p1 and p2 through the
        /// translator.Push overloads for their types, and p3 through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp175(Int32 p0,cn.sharesdk.unity3d.ResponseState p1,cn.sharesdk.unity3d.PlatformType p2,Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                translator.PushAny(L, p3);
                
                // The count of 4 matches the four pushes, and nresults 0 discards any return
                // values.
                var err = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an Object and a UnityEngine.Purchasing.InitializationFailureReason, with no
        /// result. The second argument uses translator.Push for its type.
        /// </summary>
        public void __Gen_Delegate_Imp176(Object p0,UnityEngine.Purchasing.InitializationFailureReason p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Purchasing.PurchaseProcessingResult. It is read with
        /// translator.Get, like the other non-reference return types here.
        /// </summary>
        public UnityEngine.Purchasing.PurchaseProcessingResult __Gen_Delegate_Imp177(Object p0,Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The read uses errFunc + 1 even with two arguments, because lua_pcall puts the
                // first result where the function was.
                UnityEngine.Purchasing.PurchaseProcessingResult __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two Objects and a PurchaseFailureReason, with no result. The third argument uses
        /// translator.Push, and the 3 given to lua_pcall matches the pushes.
        /// </summary>
        public void __Gen_Delegate_Imp178(Object p0,Object p1,UnityEngine.Purchasing.PurchaseFailureReason p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a PlatformType first, through translator.Push, and then two Objects through
        /// PushAny, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp179(cn.sharesdk.unity3d.PlatformType p0,Object p1,Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes a Boolean, a cn.SMSSDK.Unity.ActionType and an Object, and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp180(Boolean p0,cn.SMSSDK.Unity.ActionType p1,Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // lua_pushboolean gives the Lua function a real boolean as its first parameter,
                // not a number or a boxed object.
                LuaAPI.lua_pushboolean(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One Object in and a UnityEngine.Material out, fetched through GetObject and a cast.
        /// </summary>
        public UnityEngine.Material __Gen_Delegate_Imp181(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Material __gen_ret = (UnityEngine.Material)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Material));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One Object in and a UnityEngine.WWW out, fetched through GetObject and a cast.
        /// </summary>
        public UnityEngine.WWW __Gen_Delegate_Imp182(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.WWW __gen_ret = (UnityEngine.WWW)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.WWW));
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an Object followed by two Int32 values, each pushed through xlua_pushinteger,
        /// with no result.
        /// </summary>
        public void __Gen_Delegate_Imp183(Object p0,Int32 p1,Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an Object, a Swarm.SwarmController.Agent and an Object, and returns an Agent. The
        /// Agent argument goes in through translator.Push, and the return value is what
        /// translator.Get reads at errFunc + 1.
        /// </summary>
        public Swarm.SwarmController.Agent __Gen_Delegate_Imp184(Object p0,Swarm.SwarmController.Agent p1,Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                
                var err = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Swarm.SwarmController.Agent __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two Objects and returns an Int32.
        /// </summary>
        public Int32 __Gen_Delegate_Imp185(Object p0,Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result slot directly as an integer, with no translator
                // step.
                Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an Object and a BtnUpDownType, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp186(Object p0,BtnUpDownType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // PushBtnUpDownType is a push method specific to this type, used in place of the
                // general translator.Push.
                translator.PushBtnUpDownType(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Vector2 read through translator.Get, the counterpart of the
        /// PushUnityEngineVector2 used in Imp159.
        /// </summary>
        public UnityEngine.Vector2 __Gen_Delegate_Imp187(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a UnityEngine.Vector3 read through translator.Get from the single result slot.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp188(Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                var err = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector3 __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                    LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an Object and a Vector3 with no result. The struct goes through
        /// PushUnityEngineVector3 rather than being boxed for PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp189(Object p0,UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                var err = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes an Object, a Vector3 and a Single, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp190(Object p0,UnityEngine.Vector3 p1,Single p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            	var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                // lua_pushnumber pushes the Single as a Lua floating-point number, unlike the
                // Int32 arguments elsewhere, which go through xlua_pushinteger.
                LuaAPI.lua_pushnumber(L, p2);
                
                // Three pushes match the 3 given to lua_pcall. Afterwards only the handler
                // remains, and the next line pops it.
                var err = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (err != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                    LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
    }
    
}
