/*
 * Exposes the FrameAnimationChild struct to Lua by registering C# callbacks with xLua: its Init,
 * Play and Over methods, plus getters and setters for the two callbacks, intervalTime and
 * timeReduce, while the private tarTime stays hidden. __Register must run before Lua uses the
 * type, since it fills the method, getter and setter tables and installs __CreateInstance as the
 * constructor. Each callback finds the translator for the Lua state, reads the struct from stack
 * slot 1, and turns any C# exception into a Lua error. The int each one returns is the number of
 * values it leaves on the Lua stack for the caller.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class FrameAnimationChildWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FrameAnimationChild);
            // The 3, 4 and 4 here match the three methods, four getters and four setters
            // registered below.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 4, 4, -1);
            // Offset -3 takes the methods, -2 the _g_ getters and -1 the _s_ setters, so a name
            // registered at the wrong offset would land in the wrong table.
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Play", _m_Play);
            Utils.RegisterFunc(L, -3, "Over", _m_Over);

            Utils.RegisterFunc(L, -2, "onCompleteCallback", _g_get_onCompleteCallback);
            Utils.RegisterFunc(L, -2, "onStepCallback", _g_get_onStepCallback);
            Utils.RegisterFunc(L, -2, "intervalTime", _g_get_intervalTime);
            Utils.RegisterFunc(L, -2, "timeReduce", _g_get_timeReduce);

            Utils.RegisterFunc(L, -1, "onCompleteCallback", _s_set_onCompleteCallback);
            Utils.RegisterFunc(L, -1, "onStepCallback", _s_set_onStepCallback);
            Utils.RegisterFunc(L, -1, "intervalTime", _s_set_intervalTime);
            Utils.RegisterFunc(L, -1, "timeReduce", _s_set_timeReduce);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class side registers only the constructor, and no static members come before
            // EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The call is accepted only with exactly one value on the stack; any other count,
                // such as a call with extra arguments, skips this block and ends in the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // Calling new on a struct gives every field its zero value, so intervalTime
                    // starts at 0 rather than 0.25 until Init runs.
                    FrameAnimationChild instance = new FrameAnimationChild();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The Lua error carries the full exception text after the "c# exception:" prefix,
                // the same pattern every callback here uses.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FrameAnimationChild constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the value the method was called on, which is self in Lua's colon
                // syntax, and the cast unboxes it into the local self.
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                self.Init();
                // Returning 0 tells Lua that Init gives no results.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Play(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                self.Play();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _m_Over(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                // Over invokes onCompleteCallback only when one is set, so with no callback it
                // just zeroes the target time.
                self.Over();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_onCompleteCallback(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                // Delegates go through the translator's general Push rather than a primitive push,
                // and the method then reports one result.
                translator.Push(L, self.onCompleteCallback);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_onStepCallback(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.onStepCallback);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_intervalTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                // The float widens to a Lua number, and getters return 1 because they push exactly
                // one value.
                LuaAPI.lua_pushnumber(L, self.intervalTime);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _g_get_timeReduce(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, self.timeReduce);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_onCompleteCallback(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                // GetDelegate converts the Lua value in slot 2, normally a function, into a
                // System.Action.
                self.onCompleteCallback = translator.GetDelegate<System.Action>(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_onStepCallback(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                self.onStepCallback = translator.GetDelegate<System.Action>(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_intervalTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                // In the Lua C API, lua_tonumber gives 0 for a value that is neither a number nor
                // a numeric string, so a bad argument becomes 0 rather than an error; the double
                // is then narrowed to float.
                self.intervalTime = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int _s_set_timeReduce(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationChild self = (FrameAnimationChild)translator.FastGetCSObj(L, 1);
                self.timeReduce = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing and so return 0.
            return 0;
        }
    }
}
