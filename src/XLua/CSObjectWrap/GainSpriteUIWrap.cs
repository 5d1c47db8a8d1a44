/*
 * Binds GainSpriteUI for Lua with a no-argument constructor and five instance methods. Four of the
 * methods take nothing beyond the receiver in slot 1, while Open also reads slot 2. Each method
 * callback returns 0 because it pushes no result. A C# exception inside any callback is returned
 * to Lua as an error with the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class GainSpriteUIWrap
    {
        public GainSpriteUIWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(GainSpriteUI);
            // The counts 0, 5, 0, 0 size the method table for the five registrations below, which
            // all use slot -3; no getters or setters are registered.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "Open", (XLua.LuaDLL.lua_CSFunction)_m_Open);
            Utils.RegisterFunc(L, -3, "Close", (XLua.LuaDLL.lua_CSFunction)_m_Close);
            Utils.RegisterFunc(L, -3, "UnInit", (XLua.LuaDLL.lua_CSFunction)_m_UnInit);
            Utils.RegisterFunc(L, -3, "Refresh", (XLua.LuaDLL.lua_CSFunction)_m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table receives only the constructor, so the static getter and setter
            // counts stay at zero.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Because Lua passes the class table as the first argument, only GainSpriteUI()
                // with no arguments gives a top of 1 and constructs.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GainSpriteUI obj = new GainSpriteUI();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GainSpriteUI constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A non-GainSpriteUI receiver in slot 1 makes the cast throw; the exception is
                // caught and reported to Lua.
                GainSpriteUI obj = (GainSpriteUI)translator.FastGetCSObj(L, 1);
                obj.Init();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Open(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainSpriteUI obj = (GainSpriteUI)translator.FastGetCSObj(L, 1);
                // Open receives the slot-2 value converted to a single object[]; its elements are
                // not examined here.
                object[] args = (object[])translator.GetObject(L, 2, typeof(object[]));
                obj.Open(args);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainSpriteUI obj = (GainSpriteUI)translator.FastGetCSObj(L, 1);
                obj.Close();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainSpriteUI obj = (GainSpriteUI)translator.FastGetCSObj(L, 1);
                obj.UnInit();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainSpriteUI obj = (GainSpriteUI)translator.FastGetCSObj(L, 1);
                // This Refresh takes no argument: only the receiver in slot 1 is read, unlike the
                // overloaded Refresh of GainGiftUI, and any extra Lua arguments go unused.
                obj.Refresh();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
