/*
 * Exposes BtnUpDownTab to Lua through xLua. It registers three instance methods plus two string
 * constants on the class table, and a constructor that takes no arguments. Each wrapper reads the
 * tab from stack slot 1 and calls the matching C# method. SetStatus is the only wrapper that
 * converts an argument.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class BtnUpDownTabWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BtnUpDownTab);
            // The 3 is the method count and matches OnClick, SetStatus and Refresh.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "OnClick", _m_OnClick);
            Utils.RegisterFunc(L, -3, "SetStatus", _m_SetStatus);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class field count is 3, which is the two constants below plus one.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
            // These values are written into the class table once at registration, so Lua reads
            // BtnUpDownTab.DOWN_NAME as "down" regardless of anything in the C# type.
            Utils.RegisterObject(L, translator, -4, "DOWN_NAME", "down");
            Utils.RegisterObject(L, translator, -4, "UP_NAME", "up");
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of exactly one means no constructor arguments were given, and any
                // other count ends in the "invalid arguments" error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BtnUpDownTab tab = new BtnUpDownTab();
                    translator.Push(L, tab);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BtnUpDownTab constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnClick(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BtnUpDownTab tab = (BtnUpDownTab)translator.FastGetCSObj(L, 1);
                tab.OnClick();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetStatus(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BtnUpDownTab tab = (BtnUpDownTab)translator.FastGetCSObj(L, 1);
                BtnUpDownType status;
                // The translator converts slot 2 into the BtnUpDownType value, and a failed
                // conversion throws into the catch.
                translator.Get(L, 2, out status);
                tab.SetStatus(status);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BtnUpDownTab tab = (BtnUpDownTab)translator.FastGetCSObj(L, 1);
                // Refresh takes no arguments beyond the tab, so any extra Lua arguments are
                // ignored.
                tab.Refresh();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
