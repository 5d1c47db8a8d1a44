/*
 * Exposes PokedexScene to Lua as a parameterless constructor and nine instance methods, with no
 * fields. The lifecycle calls (Init, UnInit, Open, Close) and the two refresh calls take only the
 * instance. setItemValue, OnPageChange_plant_drag_panel_dync and SetPage also read arguments from
 * slots 2 and 3. The wrapper imposes no order of its own, so whatever sequence Lua calls these in
 * is passed straight through to PokedexScene. Every callback reports its result count, which is 0
 * for all nine methods, and turns C# exceptions into Lua errors.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class PokedexSceneWrap
    {
        public PokedexSceneWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PokedexScene);
            // The 9 equals the number of RegisterFunc calls at -3 below, one for each exposed
            // method. The getter and setter counts are 0.
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Close", (LuaDLL.lua_CSFunction)_m_Close);
            Utils.RegisterFunc(L, -3, "Init", (LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "UnInit", (LuaDLL.lua_CSFunction)_m_UnInit);
            Utils.RegisterFunc(L, -3, "Open", (LuaDLL.lua_CSFunction)_m_Open);
            Utils.RegisterFunc(L, -3, "Refresh", (LuaDLL.lua_CSFunction)_m_Refresh);
            Utils.RegisterFunc(L, -3, "RefreshGardener", (LuaDLL.lua_CSFunction)_m_RefreshGardener);
            Utils.RegisterFunc(L, -3, "setItemValue", (LuaDLL.lua_CSFunction)_m_setItemValue);
            // The Lua-visible name is the C# method name exactly as written, underscores included.
            Utils.RegisterFunc(L, -3, "OnPageChange_plant_drag_panel_dync", (LuaDLL.lua_CSFunction)_m_OnPageChange_plant_drag_panel_dync);
            Utils.RegisterFunc(L, -3, "SetPage", (LuaDLL.lua_CSFunction)_m_SetPage);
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
                // A bare constructor call leaves one value on the stack. Any added argument skips
                // this branch and produces the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    PokedexScene gen_ret = new PokedexScene();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to PokedexScene constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Close(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the object the method is called on, so scene:Close() in Lua puts scene
                // there. A nil or foreign object fails at the cast or the call, and the catch
                // reports it.
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Close();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Init(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // Only slot 1 is read, so extra Lua arguments to Init are ignored.
                gen_to_be_invoked.Init();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // The wrapper does not check whether Init ran before UnInit; it forwards the call
                // as it arrives.
                gen_to_be_invoked.UnInit();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Open(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // Open, like Close, takes no arguments and returns nothing to Lua.
                gen_to_be_invoked.Open();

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
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Refresh();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_RefreshGardener(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // RefreshGardener is exposed separately from Refresh, so Lua chooses which one to
                // call.
                gen_to_be_invoked.RefreshGardener();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_setItemValue(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // Two arguments follow the instance. Slot 2 is converted to a Transform and slot 3
                // to a PlantUnlockLevel, both through the translator's general GetObject, and
                // either failing conversion or cast ends in the catch.
                Transform item = (Transform)translator.GetObject(L, 2, typeof(Transform));
                PlantUnlockLevel data = (PlantUnlockLevel)translator.GetObject(L, 3, typeof(PlantUnlockLevel));
                gen_to_be_invoked.setItemValue(item, data);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_OnPageChange_plant_drag_panel_dync(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // The page number is read from slot 2 as an integer. For example, a Lua call
                // passing 3 after the instance hands page 3 to the handler.
                int page = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.OnPageChange_plant_drag_panel_dync(page);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetPage(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PokedexScene gen_to_be_invoked = (PokedexScene)translator.FastGetCSObj(L, 1);
                // As with the page-change handler, the index comes from slot 2. scene:SetPage(2)
                // therefore calls SetPage(2).
                int index = LuaDLL.Lua.xlua_tointeger(L, 2);
                gen_to_be_invoked.SetPage(index);

                // SetPage pushes nothing back, so the result count is 0.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
