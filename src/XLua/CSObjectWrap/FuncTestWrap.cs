/*
 * Lets Lua construct FuncTest objects and read or write their bool field m_show. __Register
 * installs the getter, the setter and the constructor, and every callback turns a C# exception
 * into a Lua error carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class FuncTestWrap
    {
        public FuncTestWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(FuncTest);
            // With counts 0, 0, 1, 1 only the getter and setter tables receive entries, found at
            // stack slots -2 and -1 respectively.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, -2, "m_show", (XLua.LuaDLL.lua_CSFunction)_g_get_m_show);
            Utils.RegisterFunc(L, -1, "m_show", (XLua.LuaDLL.lua_CSFunction)_s_set_m_show);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the class table that Lua passes to the call, so only a call with no
                // arguments constructs; any extra argument leads to the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    FuncTest obj = new FuncTest();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FuncTest constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_show(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FuncTest obj = (FuncTest)translator.FastGetCSObj(L, 1);
                // The field is pushed as a native Lua boolean rather than a wrapped object, so Lua
                // code sees plain true or false.
                XLua.LuaDLL.Lua.lua_pushboolean(L, obj.m_show);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_show(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FuncTest obj = (FuncTest)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false give false, so assigning 0 or an
                // empty string from Lua stores true.
                obj.m_show = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
