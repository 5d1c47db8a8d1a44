/*
 * Lets Lua create TipReward objects and read or write their type, goods and ticketCount fields
 * through xLua. __Register installs one getter and one setter per field plus a constructor on the
 * class table. Lua field access such as r.ticketCount or r.ticketCount = 3 is routed to the
 * matching _g_ or _s_ callback. Each callback takes the object from stack slot 1 and, for setters,
 * the new value from slot 2. Getters return 1 result, setters return 0, and C# exceptions become
 * Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    using LuaDLL = XLua.LuaDLL.Lua;

    public class TipRewardWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TipReward);
			// No metamethods or methods, with 3 getters and 3 setters matching the six
			// RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goods", _g_get_goods);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ticketCount", _g_get_ticketCount);
            
			// The setters reuse the getter names, so each field is both readable and writable from
			// Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goods", _s_set_goods);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ticketCount", _s_set_ticketCount);
            Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaDLL.lua_gettop(L);
                // Only a bare call is accepted: TipReward() leaves just the class table on the
                // stack, while any argument leads to the invalid-arguments error.
                if(gen_param_count == 1)
                {
                    TipReward gen_ret = new TipReward();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } 
            catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.luaL_error(L, "invalid arguments to TipReward constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // The type field is pushed through the translator's PushTipRewardType, not the
                // generic Push used for goods.
                translator.PushTipRewardType(L, gen_to_be_invoked.type);
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return sits after the try because the value was already pushed inside it; on an
            // exception the catch returns first.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_goods(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // goods goes through the generic translator Push, which converts the Item for Lua.
                translator.Push(L, gen_to_be_invoked.goods);
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ticketCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // ticketCount is pushed directly as a Lua integer, without the translator.
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.ticketCount);
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // For r.type = v the stack is [r, v]. Get converts slot 2 into a TipRewardType,
                // and the field is assigned only if that conversion does not throw.
                TipRewardType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.type = gen_value;
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment yields no value to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_goods(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to an Item; if another C# type comes back, the cast
                // throws and the field keeps its old value.
                gen_to_be_invoked.goods = (Item)translator.GetObject(L, 2, typeof(Item));
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ticketCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TipReward gen_to_be_invoked = (TipReward)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with xlua_tointeger and stored with no range check, so
                // r.ticketCount = 3 stores 3.
                gen_to_be_invoked.ticketCount = LuaDLL.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
