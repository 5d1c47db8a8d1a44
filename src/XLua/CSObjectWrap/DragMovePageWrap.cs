/*
 * Exposes DragMovePage to Lua through xLua. __Register fills an instance table of methods, getters
 * and setters, plus a class table whose call creates a new instance. Each private static callback
 * is a lua_CSFunction: it looks up the ObjectTranslator for the Lua state, takes the target
 * instance from stack slot 1, reads any further arguments from later slots, calls the C# member
 * and pushes results back. C# exceptions become Lua errors. The int returned to Lua is the number
 * of values pushed.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class DragMovePageWrap
    {
        /// <summary>
        /// Must run with the Lua state whose translator is in ObjectTranslatorPool, because every
        /// callback below finds its translator by the same L.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(DragMovePage);
            // The counts 0, 2, 4, 2 match the registrations below: two methods at -3, four getters
            // at -2 and two setters at -1. Adding or removing a member means changing both the
            // count and the RegisterFunc calls.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 2, 4, 2, -1);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "Refresh", _m_Refresh);
            // pageCount and pageItemList have getters only, so Lua can read them but not assign
            // them; pageItemNum and columnLimit are also writable.
            Utils.RegisterFunc(L, -2, "pageCount", _g_get_pageCount);
            Utils.RegisterFunc(L, -2, "pageItemList", _g_get_pageItemList);
            Utils.RegisterFunc(L, -2, "pageItemNum", _g_get_pageItemNum);
            Utils.RegisterFunc(L, -2, "columnLimit", _g_get_columnLimit);
            Utils.RegisterFunc(L, -1, "pageItemNum", _s_set_pageItemNum);
            Utils.RegisterFunc(L, -1, "columnLimit", _s_set_columnLimit);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // Lua calls to the DragMovePage class table go to __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of 1 means only the class table is present, so the constructor
                // was called with no arguments. Any argument makes the height differ and falls
                // through to the "invalid arguments" error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    DragMovePage o = new DragMovePage();
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises a Lua error instead of letting the C# exception cross into
                // native code. The exception text, including its stack trace, is appended to the
                // message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DragMovePage constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_columnLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the instance the Lua code called through. If it is not a
                // DragMovePage, the cast throws and the catch turns it into a Lua error.
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.columnLimit);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_pageCount(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.pageCount);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_pageItemList(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                // The list goes through the translator as a C# object, unlike the int fields,
                // which use xlua_pushinteger.
                objectTranslator.Push(L, o.pageItemList);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_pageItemNum(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, o.pageItemNum);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                // Init yields nothing, so zero values are pushed.
                o.Init();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                int curPage = LuaDLL.Lua.xlua_tointeger(L, 2);
                // Slot 3 is converted to a List of Transform by the translator; slot 2 is the page
                // number.
                System.Collections.Generic.List<UnityEngine.Transform> items = (System.Collections.Generic.List<UnityEngine.Transform>) objectTranslator.GetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
                // Refresh takes the list by ref and may assign a different list to items. Pushing
                // items afterwards is how Lua sees that result, so callers should write list =
                // page:Refresh(2, list) rather than rely on their old variable.
                o.Refresh(curPage, ref items);
                objectTranslator.Push(L, items);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_columnLimit(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value. Setters push nothing and return 0.
                o.columnLimit = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_pageItemNum(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                DragMovePage o = (DragMovePage) objectTranslator.FastGetCSObj(L, 1);
                // Same pattern as columnLimit: the field is assigned directly with no other effect
                // in this callback.
                o.pageItemNum = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }
    }
}
