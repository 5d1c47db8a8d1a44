/*
 * Lets C# code call one Lua function as if it were a typed delegate. Each method pushes its C#
 * arguments onto the shared Lua stack, calls the function held by luaReference in protected mode,
 * and converts the single Lua result back to the method's return type. Every method follows the
 * same sequence on the shared luaEnv state, its lock, its translator and errorFuncRef: lock, push
 * the error handler, push the function, push the arguments, call, report any failure, read the
 * result, then restore the stack. The methods differ only in how each argument is pushed and how
 * the result is converted.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with a FriendType and a FriendMood and returns the result as
        /// cfg_FriendModeState. The steps below are traced with numbers once here, and every later
        /// method repeats them with different argument and result handling.
        /// </summary>
        public cfg_FriendModeState __Gen_Delegate_Imp408(FriendType p0, FriendMood p1)
        {
		    // The lock is held for the whole push, call and pop sequence because every method here
		    // works on the same Lua stack. An interleaved push from another thread would shift the
		    // absolute indices this code computes from errFunc.
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler and returns its absolute stack index, and every later
                // index is derived from it. For example, if the stack already holds 5 slots, the
                // handler lands at 6, so errFunc is 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Places the target function just above the handler. In the example it sits at
                // slot 7, and the two arguments follow at slots 8 and 9.
                LuaAPI.lua_getref(L, luaReference);
				// These two values go through the translator's type-specific pushers, so Lua
				// receives them in whatever form the translator defines for FriendType and
				// FriendMood.
				translator.PushFriendType(L, p0);
				translator.PushFriendMood(L, p1);
				
                // The call passes 2 arguments, asks for exactly 1 result and uses errFunc as the
                // message handler. pcall removes the function and its arguments and leaves one
                // result in the function's old slot, so the result is at errFunc + 1 (slot 7 in
                // the example). With 1 result requested, a Lua function that returns nothing
                // yields nil there, and extra return values are dropped.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                // A nonzero status means the Lua code raised an error. The error goes to luaEnv
                // together with errFunc - 1, which is the stack top from before this method pushed
                // anything (5 in the example).
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before the stack is reset below, because the reset
                // discards this slot.
                cfg_FriendModeState __gen_ret = (cfg_FriendModeState)translator.GetObject(L, errFunc + 1, typeof(cfg_FriendModeState));
                // Setting the top to errFunc - 1 drops both the result and the error handler,
                // leaving the stack exactly as the caller found it. Without this step, each call
                // would leave two extra slots on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes no arguments, so nothing sits between the function and the call and lua_pcall
        /// receives 0 as its argument count.
        /// </summary>
        public FriendType __Gen_Delegate_Imp409()
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendType __gen_ret;
                // FriendType is read through the translator's Get overload into an out variable
                // rather than through GetObject and a cast. SmallItemType and FriendMood are read
                // the same way further down.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Pushes p0 and then p1, so the Lua function receives them as its first and second
        /// parameters. The result is returned as a GoodsItem.
        /// </summary>
        public GoodsItem __Gen_Delegate_Imp410(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                // The argument count of 2 must equal the number of values pushed after the
                // function. A mismatch would make pcall treat the wrong slot as the function.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GoodsItem __gen_ret = (GoodsItem)translator.GetObject(L, errFunc + 1, typeof(GoodsItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the Lua result as cfg_Goods. The call count is 1 to match the
        /// single push.
        /// </summary>
        public cfg_Goods __Gen_Delegate_Imp411(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject is asked for cfg_Goods explicitly, and its object result is cast to
                // that type before the stack is reset.
                cfg_Goods __gen_ret = (cfg_Goods)translator.GetObject(L, errFunc + 1, typeof(cfg_Goods));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Follows the same one-int shape as the method above but converts the result to cfg_Shop.
        /// </summary>
        public cfg_Shop __Gen_Delegate_Imp412(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_Shop __gen_ret = (cfg_Shop)translator.GetObject(L, errFunc + 1, typeof(cfg_Shop));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Follows the two-int shape of the GoodsItem method, with the result converted to
        /// FoodItem.
        /// </summary>
        public FoodItem __Gen_Delegate_Imp413(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FoodItem __gen_ret = (FoodItem)translator.GetObject(L, errFunc + 1, typeof(FoodItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Follows the two-int shape again, with the result converted to LuckItem.
        /// </summary>
        public LuckItem __Gen_Delegate_Imp414(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuckItem __gen_ret = (LuckItem)translator.GetObject(L, errFunc + 1, typeof(LuckItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Follows the two-int shape again, with the result converted to ToolsItem.
        /// </summary>
        public ToolsItem __Gen_Delegate_Imp415(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                ToolsItem __gen_ret = (ToolsItem)translator.GetObject(L, errFunc + 1, typeof(ToolsItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Mixes an int and a bool and returns a GrassItem.
        /// </summary>
        public GrassItem __Gen_Delegate_Imp416(int p0, bool p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				// The bool goes through lua_pushboolean, so Lua sees true or false rather than a
				// number.
				LuaAPI.lua_pushboolean(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GrassItem __gen_ret = (GrassItem)translator.GetObject(L, errFunc + 1, typeof(GrassItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Accepts any object and returns a SpriteItem.
        /// </summary>
        public SpriteItem __Gen_Delegate_Imp417(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				// PushAny lets the translator choose how to represent p0 from its runtime type,
				// since the static type gives no hint.
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpriteItem __gen_ret = (SpriteItem)translator.GetObject(L, errFunc + 1, typeof(SpriteItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the result as IncubatorItem.
        /// </summary>
        public IncubatorItem __Gen_Delegate_Imp418(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                IncubatorItem __gen_ret = (IncubatorItem)translator.GetObject(L, errFunc + 1, typeof(IncubatorItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the result as cfg_IncubatorUpgrade.
        /// </summary>
        public cfg_IncubatorUpgrade __Gen_Delegate_Imp419(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_IncubatorUpgrade __gen_ret = (cfg_IncubatorUpgrade)translator.GetObject(L, errFunc + 1, typeof(cfg_IncubatorUpgrade));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes a MailType and returns the result as MailItem.
        /// </summary>
        public MailItem __Gen_Delegate_Imp420(MailType p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				// MailType has its own pusher on the translator, like FriendType and FriendMood.
				translator.PushMailType(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MailItem __gen_ret = (MailItem)translator.GetObject(L, errFunc + 1, typeof(MailItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends the same single MailType argument as the method above but converts the result to
        /// cfg_Mail.
        /// </summary>
        public cfg_Mail __Gen_Delegate_Imp421(MailType p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushMailType(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_Mail __gen_ret = (cfg_Mail)translator.GetObject(L, errFunc + 1, typeof(cfg_Mail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Pushes four ints in parameter order and returns the result as MysteryShopItem.
        /// </summary>
        public MysteryShopItem __Gen_Delegate_Imp422(int p0, int p1, int p2, int p3)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				
                // The count of 4 matches the four pushes above.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MysteryShopItem __gen_ret = (MysteryShopItem)translator.GetObject(L, errFunc + 1, typeof(MysteryShopItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the result as cfg_MysteryShop.
        /// </summary>
        public cfg_MysteryShop __Gen_Delegate_Imp423(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_MysteryShop __gen_ret = (cfg_MysteryShop)translator.GetObject(L, errFunc + 1, typeof(cfg_MysteryShop));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns PlantFlowerItem. The next method returns the same type from
        /// two ints, so each bridged signature gets its own method.
        /// </summary>
        public PlantFlowerItem __Gen_Delegate_Imp424(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlantFlowerItem __gen_ret = (PlantFlowerItem)translator.GetObject(L, errFunc + 1, typeof(PlantFlowerItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes two ints and returns PlantFlowerItem, with 2 passed as the argument count.
        /// </summary>
        public PlantFlowerItem __Gen_Delegate_Imp425(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlantFlowerItem __gen_ret = (PlantFlowerItem)translator.GetObject(L, errFunc + 1, typeof(PlantFlowerItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the result as cfg_Plant.
        /// </summary>
        public cfg_Plant __Gen_Delegate_Imp426(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_Plant __gen_ret = (cfg_Plant)translator.GetObject(L, errFunc + 1, typeof(cfg_Plant));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes an int and a PlantLevel and returns a string instead of an object.
        /// </summary>
        public string __Gen_Delegate_Imp427(int p0, PlantLevel p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				// PlantLevel goes through its own translator pusher after the int.
				translator.PushPlantLevel(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring converts the result slot into a C# string here, so the value is
                // already in managed form before the stack is reset.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends a long, an int, a FriendType and then every element of p3 as separate trailing
        /// arguments, and returns a NormalPostcardItem.
        /// </summary>
        public NormalPostcardItem __Gen_Delegate_Imp428(long p0, int p1, FriendType p2, int[] p3)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				// lua_pushint64 is used for the long so that all 64 bits reach Lua; the int
				// parameters use xlua_pushinteger instead.
				LuaAPI.lua_pushint64(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushFriendType(L, p2);
				// A null array pushes nothing, so the Lua function receives only the three fixed
				// arguments.
				if(p3 != null) {
					// Elements are pushed in index order, so p3[0] becomes the fourth Lua
					// parameter.
					for(int __gen_i = 0; __gen_i < p3.Length; ++__gen_i) {
						LuaAPI.xlua_pushinteger(L, p3[__gen_i]);
					}
				}
				
                // The count must include the array elements. For example, p3 = {4, 7} gives 3 + 2
                // = 5 arguments, and a null p3 gives 3.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NormalPostcardItem __gen_ret = (NormalPostcardItem)translator.GetObject(L, errFunc + 1, typeof(NormalPostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends a long, an int and a FriendType, in that order, and returns an AreaPostcardItem.
        /// </summary>
        public AreaPostcardItem __Gen_Delegate_Imp429(long p0, int p1, FriendType p2)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushint64(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushFriendType(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AreaPostcardItem __gen_ret = (AreaPostcardItem)translator.GetObject(L, errFunc + 1, typeof(AreaPostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes the same three kinds of value as the method above but pushes the FriendType before
        /// the int, so the Lua side must expect that order. Returns a PlotPostcardItem.
        /// </summary>
        public PlotPostcardItem __Gen_Delegate_Imp430(long p0, FriendType p1, int p2)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushint64(L, p0);
				translator.PushFriendType(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlotPostcardItem __gen_ret = (PlotPostcardItem)translator.GetObject(L, errFunc + 1, typeof(PlotPostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends a 64-bit value and an int and returns a PlantPostcardItem.
        /// </summary>
        public PlantPostcardItem __Gen_Delegate_Imp431(long p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushint64(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PlantPostcardItem __gen_ret = (PlantPostcardItem)translator.GetObject(L, errFunc + 1, typeof(PlantPostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Has the same long-and-int shape as the method above, with the result converted to
        /// SpritePostcardItem.
        /// </summary>
        public SpritePostcardItem __Gen_Delegate_Imp432(long p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushint64(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpritePostcardItem __gen_ret = (SpritePostcardItem)translator.GetObject(L, errFunc + 1, typeof(SpritePostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends a long, a MapTTType, an int and a FriendType, and returns a MapTTPostcardItem.
        /// </summary>
        public MapTTPostcardItem __Gen_Delegate_Imp433(long p0, MapTTType p1, int p2, FriendType p3)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.lua_pushint64(L, p0);
				// MapTTType goes through the translator's general Push rather than a dedicated
				// pusher like the FriendType one two lines below.
				translator.Push(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				translator.PushFriendType(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MapTTPostcardItem __gen_ret = (MapTTPostcardItem)translator.GetObject(L, errFunc + 1, typeof(MapTTPostcardItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Accepts any object through PushAny and returns a SmallItemType.
        /// </summary>
        public SmallItemType __Gen_Delegate_Imp434(object p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SmallItemType __gen_ret;
                // SmallItemType is read with the out-parameter Get overload, as FriendType is
                // above.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes a SmallItemType, pushed through its own translator method, plus an int, and
        /// returns a SmallItem.
        /// </summary>
        public SmallItem __Gen_Delegate_Imp435(SmallItemType p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushSmallItemType(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SmallItem __gen_ret = (SmallItem)translator.GetObject(L, errFunc + 1, typeof(SmallItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns the result as cfg_SmallItem.
        /// </summary>
        public cfg_SmallItem __Gen_Delegate_Imp436(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_SmallItem __gen_ret = (cfg_SmallItem)translator.GetObject(L, errFunc + 1, typeof(cfg_SmallItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes an int and a bool, with the bool pushed through lua_pushboolean, and returns a
        /// SoundItem.
        /// </summary>
        public SoundItem __Gen_Delegate_Imp437(int p0, bool p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.lua_pushboolean(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SoundItem __gen_ret = (SoundItem)translator.GetObject(L, errFunc + 1, typeof(SoundItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Sends any object and a FriendType and returns a FriendMood.
        /// </summary>
        public FriendMood __Gen_Delegate_Imp438(object p0, FriendType p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushFriendType(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FriendMood __gen_ret;
                // FriendMood is read through the same out-parameter Get overload as FriendType.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes the same two arguments as the method above but returns a plain int.
        /// </summary>
        public int __Gen_Delegate_Imp439(object p0, FriendType p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushFriendType(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result slot directly as an int, with no translator
                // involved.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Pushes three ints in order and returns a SpecialtyItem.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp440(int p0, int p1, int p2)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpecialtyItem __gen_ret = (SpecialtyItem)translator.GetObject(L, errFunc + 1, typeof(SpecialtyItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes two ints and returns SpecialtyItem as well; it is a separate method from the
        /// three-int version above because the argument count differs.
        /// </summary>
        public SpecialtyItem __Gen_Delegate_Imp441(int p0, int p1)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SpecialtyItem __gen_ret = (SpecialtyItem)translator.GetObject(L, errFunc + 1, typeof(SpecialtyItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        /// <summary>
        /// Takes one int and returns cfg_Specialty, and resets the stack to errFunc - 1 like every
        /// other method here.
        /// </summary>
        public cfg_Specialty __Gen_Delegate_Imp442(int p0)
        {
		    lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
				LuaAPI.xlua_pushinteger(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) 
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                cfg_Specialty __gen_ret = (cfg_Specialty)translator.GetObject(L, errFunc + 1, typeof(cfg_Specialty));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
	}
}
