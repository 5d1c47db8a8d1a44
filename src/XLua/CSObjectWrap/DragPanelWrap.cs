/*
 * Exposes DragPanel to Lua through xLua in the same way as the other wrappers. __Register builds
 * instance tables of nine methods, five getters and five setters, plus a class table that
 * constructs instances with no arguments. Each callback resolves the ObjectTranslator for L, casts
 * stack slot 1 to DragPanel, reads arguments from slot 2 onward, and calls the matching C# member.
 * It pushes any result and returns how many values it pushed. Any C# exception is caught and
 * turned into a Lua error carrying the exception text, so Lua scripts can drive paging, dragging
 * and the finish callback without C# exceptions escaping.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using UnityEngine;
    using XLua;

    public class DragPanelWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DragPanel);
            // Counts 9, 5, 5 must match the method (-3), getter (-2) and setter (-1) registrations
            // that follow. A mismatch between them and the RegisterFunc calls breaks table setup.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 9, 5, 5, -1);
            Utils.RegisterFunc(L, -3, "OnDrag", _m_OnDrag);
            Utils.RegisterFunc(L, -3, "OnPress", _m_OnPress);
            Utils.RegisterFunc(L, -3, "ItemSwitch", _m_ItemSwitch);
            Utils.RegisterFunc(L, -3, "SetMinPage", _m_SetMinPage);
            Utils.RegisterFunc(L, -3, "SetMaxPage", _m_SetMaxPage);
            Utils.RegisterFunc(L, -3, "AddIndex", _m_AddIndex);
            Utils.RegisterFunc(L, -3, "Strict", _m_Strict);
            Utils.RegisterFunc(L, -3, "RefreshPage", _m_RefreshPage);
            // Registered with its lower-case name, and Lua lookups are case-sensitive. Lua must
            // call setCurPage to reach the method; reading or assigning curPage goes to the field
            // accessors instead.
            Utils.RegisterFunc(L, -3, "setCurPage", _m_setCurPage);
            Utils.RegisterFunc(L, -2, "onFinishPage", _g_get_onFinishPage);
            Utils.RegisterFunc(L, -2, "hasDefaultPage", _g_get_hasDefaultPage);
            Utils.RegisterFunc(L, -2, "curPage", _g_get_curPage);
            Utils.RegisterFunc(L, -2, "startPage", _g_get_startPage);
            Utils.RegisterFunc(L, -2, "endPage", _g_get_endPage);
            // All five fields listed as getters also have setters, so each is both readable and
            // writable from Lua.
            Utils.RegisterFunc(L, -1, "onFinishPage", _s_set_onFinishPage);
            Utils.RegisterFunc(L, -1, "hasDefaultPage", _s_set_hasDefaultPage);
            Utils.RegisterFunc(L, -1, "curPage", _s_set_curPage);
            Utils.RegisterFunc(L, -1, "startPage", _s_set_startPage);
            Utils.RegisterFunc(L, -1, "endPage", _s_set_endPage);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // __CreateInstance is the class-table constructor; no static fields or properties are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Only the class table sits on the stack when no arguments are given; one or more
                // arguments give a height above 1 and lead to the "invalid arguments" error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DragPanel o = new DragPanel();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DragPanel constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_curPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the DragPanel the Lua code called through. A wrong type makes the cast
                // throw, which the catch reports as a Lua error.
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.curPage);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_endPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.endPage);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_hasDefaultPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // Pushed as a real Lua boolean, so Lua can test it directly.
                LuaDLL.Lua.lua_pushboolean(L, o.hasDefaultPage);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_onFinishPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // The Action is pushed through the translator as an object, not as a number or
                // boolean.
                objectTranslator.Push(L, o.onFinishPage);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_startPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.startPage);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_AddIndex(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // The step comes from slot 2. AddIndex takes it by ref and may change it.
                int step = LuaDLL.Lua.xlua_tointeger(L, 2);
                o.AddIndex(ref step);
                // Pushing the updated step is the only way Lua sees the change made through ref.
                // Lua callers should write step = panel:AddIndex(step); the return count is 1.
                LuaDLL.Lua.xlua_pushinteger(L, step);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ItemSwitch(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // ItemSwitch takes no arguments beyond the instance and returns nothing, so zero
                // values are pushed.
                o.ItemSwitch();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnDrag(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                Vector2 delta;
                // The translator fills the Vector2 from slot 2; a value it cannot convert surfaces
                // as an exception caught below.
                objectTranslator.Get(L, 2, out delta);
                o.OnDrag(delta);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnPress(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // lua_toboolean uses Lua truthiness: nil and false give false, and any other value
                // gives true. For example, panel:OnPress(0) passes true.
                bool isPress = LuaDLL.Lua.lua_toboolean(L, 2);
                o.OnPress(isPress);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // RefreshPage takes only the instance and pushes nothing.
                o.RefreshPage();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetMaxPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 is read as an integer and passed on to SetMaxPage; nothing is pushed
                // back.
                int max = LuaDLL.Lua.xlua_tointeger(L, 2);
                o.SetMaxPage(max);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetMinPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 is read as an integer for SetMinPage, the counterpart of SetMaxPage, and
                // the call returns no values.
                int min = LuaDLL.Lua.xlua_tointeger(L, 2);
                o.SetMinPage(min);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_setCurPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                int curPage = LuaDLL.Lua.xlua_tointeger(L, 2);
                // Unlike the curPage setter, this runs DragPanel.setCurPage, so whatever that
                // method does beyond storing the page happens here.
                o.setCurPage(curPage);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Strict(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // Strict takes no arguments and returns nothing; any exception it throws becomes a
                // Lua error.
                o.Strict();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_curPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // Assigning curPage from Lua writes only the field; no DragPanel method runs. Use
                // setCurPage when the method's behaviour is wanted.
                o.curPage = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_endPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // endPage is written as a plain field from slot 2 with no range check in this
                // callback.
                o.endPage = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_hasDefaultPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // The same truthiness rule as OnPress applies: only nil and false store false.
                o.hasDefaultPage = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_onFinishPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // GetDelegate<Action> turns the Lua value in slot 2 into an Action. C# code that
                // later invokes onFinishPage calls back into the Lua function supplied here.
                o.onFinishPage = objectTranslator.GetDelegate<Action>(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_startPage(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragPanel o = (DragPanel) objectTranslator.FastGetCSObj(L, 1);
                // startPage is stored directly from slot 2; the callback does not compare it with
                // endPage or curPage.
                o.startPage = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
