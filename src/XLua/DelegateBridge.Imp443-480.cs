/*
 * Calls Lua functions from C# through typed delegate methods: each method in this part of
 * DelegateBridge invokes the Lua function held by luaReference with its arguments and turns the
 * single value it returns into the declared C# return type. Every method follows the same sequence
 * while holding luaEnv.luaEnvLock: push the error handler, push the function, push the arguments,
 * run lua_pcall for one result, throw on a nonzero status, read the result from the slot just
 * above the handler, then cut the stack back to where it began. They share the raw Lua state, the
 * translator and the fields errorFuncRef and luaReference. Arguments are pushed according to their
 * type: Int32 values with xlua_pushinteger, Int64 values with lua_pushint64, other objects through
 * the translator.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
public partial class DelegateBridge : DelegateBridgeBase
{
    /// <summary>
    /// Calls the referenced Lua function with three integers and returns its one result as a
    /// SpriteCompoundItem. This method carries the full stack pattern that every later method
    /// repeats; only the argument pushes, the argument count and the result conversion differ.
    /// </summary>
    public SpriteCompoundItem __Gen_Delegate_Imp443(Int32 p0, Int32 p1, Int32 p2)
    {
        // The Lua state and its stack are shared by every delegate on this environment, so the
        // whole push/call/pop sequence must run under the lock. C# locks are reentrant, so a Lua
        // callback that calls another delegate on the same thread does not deadlock here.
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            // The error handler is pushed first, and errFunc is its stack index. Every later index
            // is relative to it: with 3 slots already in use, the handler lands at 4, the function
            // at 5 and the arguments at 6 to 8.
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            // The function must sit directly below its arguments, because lua_pcall takes the
            // callee from just under the last nargs values. Pushing it after the arguments would
            // make Lua call the wrong value.
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            // Passes 3 arguments and asks for exactly 1 result, with errFunc as the message
            // handler. Lua pads a missing result with nil and drops extras, so on success exactly
            // one value replaces the function and its arguments. In the example above, that value
            // sits at index 5.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The single result always sits at errFunc + 1, just above the handler, because
            // lua_pcall removed the function and its arguments. The translator converts it to the
            // requested type before the cast.
            SpriteCompoundItem __gen_ret = (SpriteCompoundItem)translator.GetObject(L, errFunc + 1, typeof(SpriteCompoundItem));
            // Resets the stack to its height before load_error_func, which drops both the handler
            // and the result. With the 3 starting slots from the example, the top goes back to 3.
            // Skipping this would leave two stray values on the shared stack after every call.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Calls the Lua function with six arguments of mixed types and returns a SpriteCompoundItem.
    /// The pushes follow parameter order, so p0 becomes the Lua function's first argument.
    /// </summary>
    public SpriteCompoundItem __Gen_Delegate_Imp444(Int32 p0, Int32 p1, Int32 p2, SpriteSceneStatus p3, Int64 p4, Int64 p5)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            // SpriteSceneStatus is not a primitive type, so the translator chooses how it is
            // represented on the Lua stack instead of a raw integer push.
            translator.Push(L, p3);
            // Both Int64 parameters use lua_pushint64 instead of xlua_pushinteger, so their full
            // 64-bit range reaches Lua without being narrowed.
            LuaAPI.lua_pushint64(L, p4);
            LuaAPI.lua_pushint64(L, p5);
            
            // The count of 6 must match the pushes above. A lower count would make Lua treat a
            // pushed argument as the callee, and a higher one would reach down into the function
            // slot.
            int __gen_error = LuaAPI.lua_pcall(L, 6, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteCompoundItem __gen_ret = (SpriteCompoundItem)translator.GetObject(L, errFunc + 1, typeof(SpriteCompoundItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Calls the Lua function with one integer and converts the result to cfg_SpriteEgg, using the
    /// same handler-relative indexing as the first method.
    /// </summary>
    public cfg_SpriteEgg __Gen_Delegate_Imp445(Int32 p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            // One argument, one result; the result still lands at errFunc + 1 whatever the
            // argument count.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            cfg_SpriteEgg __gen_ret = (cfg_SpriteEgg)translator.GetObject(L, errFunc + 1, typeof(cfg_SpriteEgg));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Calls the Lua function with one integer and returns the result as a SpriteEnegyItem.
    /// </summary>
    public SpriteEnegyItem __Gen_Delegate_Imp446(Int32 p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // If the Lua function returned nothing, this slot holds the nil that lua_pcall padded
            // in, and the translator converts that value.
            SpriteEnegyItem __gen_ret = (SpriteEnegyItem)translator.GetObject(L, errFunc + 1, typeof(SpriteEnegyItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Same as the one-integer form above, but passes two integers to the Lua function.
    /// </summary>
    public SpriteEnegyItem __Gen_Delegate_Imp447(Int32 p0, Int32 p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            // The argument count of 2 matches the two integer pushes.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteEnegyItem __gen_ret = (SpriteEnegyItem)translator.GetObject(L, errFunc + 1, typeof(SpriteEnegyItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Calls the Lua function with two integers and returns a SpriteItem.
    /// </summary>
    public SpriteItem __Gen_Delegate_Imp448(Int32 p0, Int32 p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            // The error handler index stays fixed during the call, so both the error path and the
            // success path can compute the original stack height as errFunc - 1.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Three-integer form that returns a SpriteItem; it has the same shape as the first method
    /// apart from the return type.
    /// </summary>
    public SpriteItem __Gen_Delegate_Imp449(Int32 p0, Int32 p1, Int32 p2)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            LuaAPI.xlua_pushinteger(L, p2);
            
            // Three arguments are consumed; on success the single result takes the function's old
            // slot.
            int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// One-integer form that returns a SpriteItem.
    /// </summary>
    public SpriteItem __Gen_Delegate_Imp450(Int32 p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Reading the result before lua_settop is required, because lua_settop(errFunc - 1)
            // removes the result slot.
            SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Returns the Lua result as a string. No translator is fetched because the value is read
    /// straight from the stack with lua_tostring.
    /// </summary>
    public string __Gen_Delegate_Imp451(Int32 p0, Int32 p1)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            LuaAPI.xlua_pushinteger(L, p1);
            
            // The return value and the stack cleanup follow the same handler-relative indexes as
            // the object-returning methods.
            int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tostring reads the value at errFunc + 1 directly instead of going through
            // translator.GetObject.
            string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Calls the Lua function with one integer and returns a TitleItem.
    /// </summary>
    public TitleItem __Gen_Delegate_Imp452(Int32 p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            LuaAPI.xlua_pushinteger(L, p0);
            
            // One argument in, one result out; errFunc comes from the handler push in this call,
            // never from an earlier call.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleItem __gen_ret = (TitleItem)translator.GetObject(L, errFunc + 1, typeof(TitleItem));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Takes an untyped object argument and returns the Lua result as UserData. All methods from
    /// here on have this single-object shape and differ only in the return type.
    /// </summary>
    public UserData __Gen_Delegate_Imp453(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            // PushAny chooses the Lua representation from the argument's runtime type, because the
            // parameter's static type is only object.
            translator.PushAny(L, p0);
            
            // The single argument pushed by PushAny counts as one stack value, so nargs is 1.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            UserData __gen_ret = (UserData)translator.GetObject(L, errFunc + 1, typeof(UserData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns RoleData.
    /// </summary>
    public RoleData __Gen_Delegate_Imp454(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Status 0 means the call finished normally; any other status goes to the throw below.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            RoleData __gen_ret = (RoleData)translator.GetObject(L, errFunc + 1, typeof(RoleData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns Currency.
    /// </summary>
    public Currency __Gen_Delegate_Imp455(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator is asked for Currency explicitly, and its result is then cast to that
            // same type.
            Currency __gen_ret = (Currency)translator.GetObject(L, errFunc + 1, typeof(Currency));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns Package.
    /// </summary>
    public Package __Gen_Delegate_Imp456(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Package __gen_ret = (Package)translator.GetObject(L, errFunc + 1, typeof(Package));
            // Cleanup runs only on the success path; the error path stops at the throw.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns LuggageData.
    /// </summary>
    public LuggageData __Gen_Delegate_Imp457(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read from errFunc + 1 regardless of how many values were on the stack
            // before the call, because errFunc itself reflects that height.
            LuggageData __gen_ret = (LuggageData)translator.GetObject(L, errFunc + 1, typeof(LuggageData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns TableData.
    /// </summary>
    public TableData __Gen_Delegate_Imp458(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The error handler at errFunc is what lua_pcall uses to process an error raised
            // inside the Lua function.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TableData __gen_ret = (TableData)translator.GetObject(L, errFunc + 1, typeof(TableData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns GrassData.
    /// </summary>
    public GrassData __Gen_Delegate_Imp459(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Same read-then-pop order as the other methods: convert the result first, then
            // lua_settop.
            GrassData __gen_ret = (GrassData)translator.GetObject(L, errFunc + 1, typeof(GrassData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns FriendData.
    /// </summary>
    public FriendData __Gen_Delegate_Imp460(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // One argument and one result, as in every single-object method.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            FriendData __gen_ret = (FriendData)translator.GetObject(L, errFunc + 1, typeof(FriendData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns ShopData.
    /// </summary>
    public ShopData __Gen_Delegate_Imp461(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The conversion happens inside the lock, while the result is still on the shared
            // stack.
            ShopData __gen_ret = (ShopData)translator.GetObject(L, errFunc + 1, typeof(ShopData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns PostcardData.
    /// </summary>
    public PostcardData __Gen_Delegate_Imp462(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            PostcardData __gen_ret = (PostcardData)translator.GetObject(L, errFunc + 1, typeof(PostcardData));
            // Lowers the stack by two slots relative to errFunc: the handler and the result.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns MailData.
    /// </summary>
    public MailData __Gen_Delegate_Imp463(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The function reference pushed above is consumed by this call, so no separate pop is
            // needed for it.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            MailData __gen_ret = (MailData)translator.GetObject(L, errFunc + 1, typeof(MailData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns DayNight.
    /// </summary>
    public DayNight __Gen_Delegate_Imp464(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The value is converted through the translator with typeof(DayNight), like every
            // other non-string return in this part.
            DayNight __gen_ret = (DayNight)translator.GetObject(L, errFunc + 1, typeof(DayNight));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns TitleData.
    /// </summary>
    public TitleData __Gen_Delegate_Imp465(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Same call shape as the other single-object methods: 1 argument, 1 result, handler at
            // errFunc.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            TitleData __gen_ret = (TitleData)translator.GetObject(L, errFunc + 1, typeof(TitleData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns AppSettingData.
    /// </summary>
    public AppSettingData __Gen_Delegate_Imp466(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AppSettingData __gen_ret = (AppSettingData)translator.GetObject(L, errFunc + 1, typeof(AppSettingData));
            // Restores the stack height that was in place before this call pushed anything.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns Plant.
    /// </summary>
    public Plant __Gen_Delegate_Imp467(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // A nonzero status skips the result conversion entirely.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Plant __gen_ret = (Plant)translator.GetObject(L, errFunc + 1, typeof(Plant));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns Pokedex.
    /// </summary>
    public Pokedex __Gen_Delegate_Imp468(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result slot index does not depend on the argument count, because the arguments
            // are gone after lua_pcall.
            Pokedex __gen_ret = (Pokedex)translator.GetObject(L, errFunc + 1, typeof(Pokedex));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns GardenerData.
    /// </summary>
    public GardenerData __Gen_Delegate_Imp469(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator converts the value at errFunc + 1 to GardenerData before the stack is
            // cut back.
            GardenerData __gen_ret = (GardenerData)translator.GetObject(L, errFunc + 1, typeof(GardenerData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns SpriteData.
    /// </summary>
    public SpriteData __Gen_Delegate_Imp470(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The lock is still held here, so no other thread can push onto this stack between the
            // argument push and the call.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteData __gen_ret = (SpriteData)translator.GetObject(L, errFunc + 1, typeof(SpriteData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns SpriteCompoundData.
    /// </summary>
    public SpriteCompoundData __Gen_Delegate_Imp471(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SpriteCompoundData __gen_ret = (SpriteCompoundData)translator.GetObject(L, errFunc + 1, typeof(SpriteCompoundData));
            // Without this reset, repeated calls would keep growing the shared stack.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns StatisticsData.
    /// </summary>
    public StatisticsData __Gen_Delegate_Imp472(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // As elsewhere, lua_pcall replaces the function and its argument with exactly one
            // result.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            StatisticsData __gen_ret = (StatisticsData)translator.GetObject(L, errFunc + 1, typeof(StatisticsData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns DiaryData.
    /// </summary>
    public DiaryData __Gen_Delegate_Imp473(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is converted while it is still on the stack at errFunc + 1.
            DiaryData __gen_ret = (DiaryData)translator.GetObject(L, errFunc + 1, typeof(DiaryData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns SoundData.
    /// </summary>
    public SoundData __Gen_Delegate_Imp474(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // The message handler index passed here is the errFunc returned by load_error_func in
            // this call.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            SoundData __gen_ret = (SoundData)translator.GetObject(L, errFunc + 1, typeof(SoundData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns GuideData.
    /// </summary>
    public GuideData __Gen_Delegate_Imp475(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            GuideData __gen_ret = (GuideData)translator.GetObject(L, errFunc + 1, typeof(GuideData));
            // Drops the handler and the result together.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns IncubatorData.
    /// </summary>
    public IncubatorData __Gen_Delegate_Imp476(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // Calls the function with the one object argument and asks for one result.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            IncubatorData __gen_ret = (IncubatorData)translator.GetObject(L, errFunc + 1, typeof(IncubatorData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns MysteryShopData.
    /// </summary>
    public MysteryShopData __Gen_Delegate_Imp477(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator receives the target type so it can convert the Lua value to
            // MysteryShopData.
            MysteryShopData __gen_ret = (MysteryShopData)translator.GetObject(L, errFunc + 1, typeof(MysteryShopData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns AdsData.
    /// </summary>
    public AdsData __Gen_Delegate_Imp478(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            // On error, control passes to ThrowExceptionFromError with the pre-call stack height.
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            AdsData __gen_ret = (AdsData)translator.GetObject(L, errFunc + 1, typeof(AdsData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns BlastBallData.
    /// </summary>
    public BlastBallData __Gen_Delegate_Imp479(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            BlastBallData __gen_ret = (BlastBallData)translator.GetObject(L, errFunc + 1, typeof(BlastBallData));
            // Leaves the stack exactly as tall as it was before load_error_func ran.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
    /// <summary>
    /// Single-object form that returns FlowerBasketData. It follows the same sequence as every
    /// method above: handler, function, argument, call, check, read, reset.
    /// </summary>
    public FlowerBasketData __Gen_Delegate_Imp480(object p0)
    {
        lock (luaEnv.luaEnvLock)
        {
            RealStatePtr L = luaEnv.rawL;
            int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
var translator = luaEnv.translator;
            LuaAPI.lua_getref(L, luaReference);
            translator.PushAny(L, p0);
            
            int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
            if(__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The final conversion reads the slot just above the handler, as in every method of
            // this part.
            FlowerBasketData __gen_ret = (FlowerBasketData)translator.GetObject(L, errFunc + 1, typeof(FlowerBasketData));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
        }
    }
    
}
}
