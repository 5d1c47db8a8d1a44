/*
 * Exposes the maxWidget field of FullSceneUIAdaptor to Lua through xLua. __Register installs a
 * getter and a setter under that name and registers __CreateInstance as the class constructor.
 * Each callback looks up the ObjectTranslator for the Lua state and reads the receiver from stack
 * slot 1. It returns how many values it pushed, and any C# exception becomes a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class FullSceneUIAdaptorWrap
    {
        public FullSceneUIAdaptorWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(FullSceneUIAdaptor);
            // The counts 0, 0, 1, 1 size the metamethod, method, getter and setter tables pushed
            // here. That is why slot -2 below is the getter table and -1 is the setter table.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, -2, "maxWidget", (XLua.LuaDLL.lua_CSFunction)_g_get_maxWidget);
            Utils.RegisterFunc(L, -1, "maxWidget", (XLua.LuaDLL.lua_CSFunction)_s_set_maxWidget);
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
                // When a class is called, Lua passes the class table itself as the first argument,
                // so a top of exactly 1 means no constructor arguments. Any other count falls
                // through to the error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    FullSceneUIAdaptor obj = new FullSceneUIAdaptor();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FullSceneUIAdaptor constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_maxWidget(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FullSceneUIAdaptor obj = (FullSceneUIAdaptor)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.maxWidget);
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // One result, the pushed field value, is handed back to Lua; the setter below returns
            // 0 because it pushes nothing.
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_maxWidget(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FullSceneUIAdaptor obj = (FullSceneUIAdaptor)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value; if GetObject yields something that is not a
                // UIWidget, the cast throws and the catch turns it into a Lua error.
                obj.maxWidget = (UIWidget)translator.GetObject(L, 2, typeof(UIWidget));
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
