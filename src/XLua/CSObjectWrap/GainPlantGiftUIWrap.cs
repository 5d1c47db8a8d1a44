/*
 * Binds GainPlantGiftUI for Lua with a no-argument constructor and five instance methods. Each
 * method callback reads the receiver from slot 1 and converts any argument from slot 2. It then
 * calls the C# method and returns 0, since nothing is pushed back. Exceptions thrown in C# reach
 * Lua as errors whose text includes the exception.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class GainPlantGiftUIWrap
    {
        public GainPlantGiftUIWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(GainPlantGiftUI);
            // The counts 0, 5, 0, 0 match the five RegisterFunc calls below, all aimed at the
            // method table at slot -3; the getter and setter tables stay empty.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "UnInit", (XLua.LuaDLL.lua_CSFunction)_m_UnInit);
            Utils.RegisterFunc(L, -3, "Open", (XLua.LuaDLL.lua_CSFunction)_m_Open);
            Utils.RegisterFunc(L, -3, "Close", (XLua.LuaDLL.lua_CSFunction)_m_Close);
            Utils.RegisterFunc(L, -3, "Refresh", (XLua.LuaDLL.lua_CSFunction)_m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Only the constructor is placed in the class table; there are no static members, so
            // both static counts are zero.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua passes the class table as the first argument, so a top of 1 means
                // GainPlantGiftUI() with no arguments; anything else reaches the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GainPlantGiftUI obj = new GainPlantGiftUI();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GainPlantGiftUI constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A receiver in slot 1 of another C# type makes this cast throw; the catch turns
                // that into a Lua error rather than letting it escape.
                GainPlantGiftUI obj = (GainPlantGiftUI)translator.FastGetCSObj(L, 1);
                obj.Init();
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
                GainPlantGiftUI obj = (GainPlantGiftUI)translator.FastGetCSObj(L, 1);
                obj.UnInit();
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
                GainPlantGiftUI obj = (GainPlantGiftUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to object[] as one value and passed to Open unchanged; the
                // wrapper does not look inside the array.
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
                GainPlantGiftUI obj = (GainPlantGiftUI)translator.FastGetCSObj(L, 1);
                obj.Close();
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
                GainPlantGiftUI obj = (GainPlantGiftUI)translator.FastGetCSObj(L, 1);
                // This Refresh has one signature and no count check: slot 2 is converted to Item,
                // and any further Lua arguments are never read.
                Item item = (Item)translator.GetObject(L, 2, typeof(Item));
                obj.Refresh(item);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
