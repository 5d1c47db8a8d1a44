/*
 * Exposes the FrameAnimation class to Lua through xLua. __Register adds the IsValide and RandomCur
 * methods, a getter and setter for each of the six public fields, and a constructor that builds a
 * default instance. Each callback looks up the translator for the Lua state and takes the
 * FrameAnimation from stack slot 1. It then converts between the Lua value and the field's C# type
 * and returns how many values it pushed. Any C# exception is turned into a Lua error that carries
 * the exception text.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class FrameAnimationWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FrameAnimation);
            // The 2, 6 and 6 here match the two methods, six getters and six setters registered
            // below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 6, 6, -1);
            // Methods go to offset -3, getters to -2 and setters to -1; each field name appears
            // once in the getter table and once in the setter table, so Lua can both read and
            // assign it.
            Utils.RegisterFunc(L, -3, "IsValide", _m_IsValide);
            Utils.RegisterFunc(L, -3, "RandomCur", _m_RandomCur);

            Utils.RegisterFunc(L, -2, "intervalTime", _g_get_intervalTime);
            Utils.RegisterFunc(L, -2, "dealyTime", _g_get_dealyTime);
            Utils.RegisterFunc(L, -2, "makePixelPerfect", _g_get_makePixelPerfect);
            Utils.RegisterFunc(L, -2, "frameIndex", _g_get_frameIndex);
            Utils.RegisterFunc(L, -2, "bRandomDealy", _g_get_bRandomDealy);
            Utils.RegisterFunc(L, -2, "randomDealyRange", _g_get_randomDealyRange);

            Utils.RegisterFunc(L, -1, "intervalTime", _s_set_intervalTime);
            Utils.RegisterFunc(L, -1, "dealyTime", _s_set_dealyTime);
            Utils.RegisterFunc(L, -1, "makePixelPerfect", _s_set_makePixelPerfect);
            Utils.RegisterFunc(L, -1, "frameIndex", _s_set_frameIndex);
            Utils.RegisterFunc(L, -1, "bRandomDealy", _s_set_bRandomDealy);
            Utils.RegisterFunc(L, -1, "randomDealyRange", _s_set_randomDealyRange);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor is registered on the class side, and no static members follow
            // before EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The constructor accepts exactly one stack value, so FrameAnimation can only be
                // built with no arguments; any other count falls through to the invalid-arguments
                // error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // A new instance keeps the field initializers: intervalTime 0.25, dealyTime 0,
                    // makePixelPerfect false, frameIndex 0, bRandomDealy false and
                    // randomDealyRange (0, 0).
                    FrameAnimation instance = new FrameAnimation();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FrameAnimation constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_IsValide(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // IsValide as shown always returns true, so Lua always gets true back and the
                // callback reports one result.
                bool result = self.IsValide();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_RandomCur(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // RandomCur replaces dealyTime with a value drawn from randomDealyRange; with the
                // default range of (0, 0), the draw is 0.
                self.RandomCur();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_intervalTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, self.intervalTime);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_dealyTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // The value is pushed as currently stored, so it reflects any earlier RandomCur
                // call or Lua assignment.
                LuaAPI.lua_pushnumber(L, self.dealyTime);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_makePixelPerfect(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.makePixelPerfect);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_frameIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // frameIndex is pushed with xlua_pushinteger rather than lua_pushnumber, so it
                // reaches Lua as an integer value.
                LuaAPI.xlua_pushinteger(L, self.frameIndex);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_bRandomDealy(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, self.bRandomDealy);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_randomDealyRange(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // Vector2 uses a dedicated translator push instead of the general Push used for
                // delegates.
                translator.PushUnityEngineVector2(L, self.randomDealyRange);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_intervalTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // A non-numeric argument reads as 0 through lua_tonumber, and the double is
                // narrowed to float.
                self.intervalTime = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_dealyTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                self.dealyTime = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_makePixelPerfect(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // Under Lua truthiness, lua_toboolean treats only nil and false as false, so any
                // other value, including the number 0, sets makePixelPerfect to true.
                self.makePixelPerfect = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_frameIndex(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // The int comes through xlua_tointeger, the counterpart of the getter's
                // xlua_pushinteger.
                self.frameIndex = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_bRandomDealy(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // The same truthiness rule applies here: only nil or false clears bRandomDealy.
                self.bRandomDealy = LuaAPI.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_randomDealyRange(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimation self = (FrameAnimation)translator.FastGetCSObj(L, 1);
                // translator.Get fills range from the Lua value in slot 2 through the out
                // parameter, and only then is range copied into randomDealyRange; RandomCur later
                // uses its x as the low end and y as the high end.
                UnityEngine.Vector2 range;
                translator.Get(L, 2, out range);
                self.randomDealyRange = range;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Like every setter here, this returns 0 because it pushes nothing.
            return 0;
        }
    }
}
