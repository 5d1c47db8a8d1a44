/*
 * Registers GuideManager with xLua so Lua scripts can call its six instance methods and read
 * curGuideType. __Register declares the member counts, then binds each name to a static callback.
 * Each callback finds the ObjectTranslator for the Lua state, takes the GuideManager from stack
 * slot 1 (the self of a colon call), invokes the matching method and returns the number of values
 * it pushed. Any C# exception is turned into a Lua error that carries the exception text.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class GuideManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GuideManager);
            // The counts are 0 metamethods, 6 methods, 1 getter and 0 setters. They match the
            // registrations below, so adding or removing one means changing these numbers too.
            Utils.BeginObjectRegister(type, L, translator, 0, 6, 1, 0);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitUll", _m_InitUll);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NextStep", _m_NextStep);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EndCurGuide", _m_EndCurGuide);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsGuiding", _m_IsGuiding);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetCurGuide", _m_ResetCurGuide);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SkinAllGuide", _m_SkinAllGuide);

            // Read-only: no setter is registered, so Lua cannot assign curGuideType.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "curGuideType", _g_get_curGuideType);

            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor and no static members
            // beyond it.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The only argument on a constructor call is the class table itself, so a call
                // with no arguments builds an instance and any extra argument falls through to the
                // error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    GuideManager gen_ret = new GuideManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Exception.ToString includes the type, message and stack trace, so the Lua error
                // carries all of them.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GuideManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_InitUll(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the object at slot 1, the instance the method was called on.
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.InitUll();
                // 0 tells Lua that no values were returned.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_NextStep(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextStep();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_EndCurGuide(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.EndCurGuide();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IsGuiding(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                bool gen_ret = gen_to_be_invoked.IsGuiding();
                // The bool is pushed as a Lua boolean and 1 reports that single result.
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ResetCurGuide(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ResetCurGuide();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SkinAllGuide(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SkinAllGuide();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_curGuideType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideManager gen_to_be_invoked = (GuideManager)translator.FastGetCSObj(L, 1);
                // When no guide is active the value pushed is the -999 sentinel, not a named
                // member.
                translator.PushGuideType(L, gen_to_be_invoked.curGuideType);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return sits after the try, so it runs only when the push did not throw.
            return 1;
        }
    }
}
