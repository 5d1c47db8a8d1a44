/*
 * Exposes PointAtTran to Lua as a type with a parameterless constructor and two instance methods,
 * DoPointAt and Refresh, and with no fields readable or writable from Lua. Each method callback
 * takes the instance from stack slot 1 and forwards the call to C#. Because both methods return
 * nothing, each reports zero results. Any exception becomes a Lua error carrying the exception
 * text.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class PointAtTranWrap
    {
        public PointAtTranWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PointAtTran);
            // The method count of 2 covers the two names placed in the method table at -3 below.
            // The getter and setter counts are 0 because nothing else is exposed.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "DoPointAt", (LuaDLL.lua_CSFunction)_m_DoPointAt);
            Utils.RegisterFunc(L, -3, "Refresh", (LuaDLL.lua_CSFunction)_m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a bare constructor call, with one value on the stack, builds an instance.
                // Passing arguments falls through to the error after the try block.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    PointAtTran gen_ret = new PointAtTran();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to PointAtTran constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DoPointAt(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PointAtTran gen_to_be_invoked = (PointAtTran)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to a Transform before the cast. A failing
                // conversion or cast is reported to Lua through the catch.
                Transform target = (Transform)translator.GetObject(L, 2, typeof(Transform));
                gen_to_be_invoked.DoPointAt(target);

                // DoPointAt returns void, so zero results are reported to Lua.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PointAtTran gen_to_be_invoked = (PointAtTran)translator.FastGetCSObj(L, 1);
                // Refresh reads nothing beyond the instance, so any extra Lua arguments are
                // ignored.
                gen_to_be_invoked.Refresh();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
