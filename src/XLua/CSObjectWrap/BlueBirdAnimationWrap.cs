/*
 * Exposes BlueBirdAnimation to Lua through xLua. __Register fills the type's Lua tables with four
 * instance methods, a bStart getter and setter, and a constructor. Each callback looks up the
 * ObjectTranslator for the Lua state L and reads the target object from stack slot 1. It then
 * calls into that object and returns the number of values it pushed. Any C# exception is raised as
 * a Lua error that carries the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class BlueBirdAnimationWrap
    {
        public BlueBirdAnimationWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type typeFromHandle = typeof(BlueBirdAnimation);
            // The counts are 0 meta entries, 4 methods, 1 getter and 1 setter, matching the
            // registrations below. Adding or removing a member means updating these numbers too.
            Utils.BeginObjectRegister(typeFromHandle, L, translator, 0, 4, 1, 1, -1);
            // BeginObjectRegister leaves the method, getter and setter tables at stack indexes -3,
            // -2 and -1. The registrations below rely on that order.
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "FlyIn", _m_FlyIn);
            Utils.RegisterFunc(L, -3, "FlyOut", _m_FlyOut);
            Utils.RegisterFunc(L, -3, "Click", _m_Click);
            // bStart is registered under the same name in both the getter and setter tables, so
            // Lua can read and assign it as a plain field.
            Utils.RegisterFunc(L, -2, "bStart", _g_get_bStart);
            Utils.RegisterFunc(L, -1, "bStart", _s_set_bStart);
            Utils.EndObjectRegister(typeFromHandle, L, translator, null, null, null, null, null);
            // Only the constructor is installed at class level. No static getters or setters are
            // registered, as the trailing zeros show.
            Utils.BeginClassRegister(typeFromHandle, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(typeFromHandle, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A Lua call like BlueBirdAnimation() leaves only the class table on the stack,
                // giving a top of 1. Any extra argument skips this branch and reaches the
                // invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {

                    BlueBirdAnimation gen_ret = new BlueBirdAnimation();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to BlueBirdAnimation constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds self from a colon call such as obj:Init(). If that value is another
                // type, the cast throws and the catch turns it into a Lua error.
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.Init();



                // Init returns nothing, so no values are pushed and the count is 0.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FlyIn(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.FlyIn();



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FlyOut(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.FlyOut();



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Click(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);

                gen_to_be_invoked.Click();



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_bStart(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);
                // The getter pushes exactly one boolean. The return of 1 after the try block
                // reports that value to Lua.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.bStart);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_bStart(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BlueBirdAnimation gen_to_be_invoked = (BlueBirdAnimation)translator.FastGetCSObj(L, 1);
                // The new value comes from slot 2 and follows Lua truthiness. For example, nil or
                // false becomes false, while 0 or an empty table becomes true.
                gen_to_be_invoked.bStart = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter pushes no results, so it returns 0.
            return 0;
        }
    }
}
