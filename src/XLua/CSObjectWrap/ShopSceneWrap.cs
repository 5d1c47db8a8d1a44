/*
 * Exposes ShopScene to Lua through xLua. __Register puts seventeen C# callbacks in the method
 * table for ShopScene instances and makes the class table callable as a constructor. Each callback
 * reads its arguments off the Lua stack L, calls the matching ShopScene method, and returns how
 * many results it left for Lua. Every instance callback expects the ShopScene userdata at stack
 * index 1, so Lua calls these with colon syntax and real arguments start at index 2. A C#
 * exception in any callback is caught and raised into Lua as a Lua error carrying the exception
 * text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ShopSceneWrap
    {
        public ShopSceneWrap()
        {
        }
        /// <summary>
        /// Registration happens between Begin and End calls that keep xLua's tables on the Lua
        /// stack, and RegisterFunc addresses them by negative stack index. Only methods are
        /// registered here, so Lua sees no ShopScene fields or properties through this wrapper.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator belongs to this Lua state and converts between Lua values and C#
            // objects. Every callback repeats this lookup because each one is a static entry point
            // that receives only L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ShopScene);
            // The 17 is the method count and equals the number of RegisterFunc calls that follow.
            // Keep the two in step when adding or removing an exposed method; the zero getter and
            // setter counts match the absence of getter or setter registrations.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 17, 0, 0, -1);
            // Index -3 is the method table pushed by BeginObjectRegister. Each string becomes the
            // Lua name, so obj:Init() reaches _m_Init; the Lua name comes from this string, not
            // from the C# method name.
            XLua.Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            XLua.Utils.RegisterFunc(L, -3, "Open", (XLua.LuaDLL.lua_CSFunction)_m_Open);
            XLua.Utils.RegisterFunc(L, -3, "ActiveBackground", (XLua.LuaDLL.lua_CSFunction)_m_ActiveBackground);
            XLua.Utils.RegisterFunc(L, -3, "Close", (XLua.LuaDLL.lua_CSFunction)_m_Close);
            XLua.Utils.RegisterFunc(L, -3, "UnInit", (XLua.LuaDLL.lua_CSFunction)_m_UnInit);
            XLua.Utils.RegisterFunc(L, -3, "Refresh", (XLua.LuaDLL.lua_CSFunction)_m_Refresh);
            XLua.Utils.RegisterFunc(L, -3, "RefreshSelectItem", (XLua.LuaDLL.lua_CSFunction)_m_RefreshSelectItem);
            XLua.Utils.RegisterFunc(L, -3, "Return", (XLua.LuaDLL.lua_CSFunction)_m_Return);
            XLua.Utils.RegisterFunc(L, -3, "CloseBtn", (XLua.LuaDLL.lua_CSFunction)_m_CloseBtn);
            XLua.Utils.RegisterFunc(L, -3, "LotteryBtn", (XLua.LuaDLL.lua_CSFunction)_m_LotteryBtn);
            XLua.Utils.RegisterFunc(L, -3, "IndoorBtn", (XLua.LuaDLL.lua_CSFunction)_m_IndoorBtn);
            XLua.Utils.RegisterFunc(L, -3, "OutdoorBtn", (XLua.LuaDLL.lua_CSFunction)_m_OutdoorBtn);
            XLua.Utils.RegisterFunc(L, -3, "Prepage", (XLua.LuaDLL.lua_CSFunction)_m_Prepage);
            XLua.Utils.RegisterFunc(L, -3, "NextPage", (XLua.LuaDLL.lua_CSFunction)_m_NextPage);
            XLua.Utils.RegisterFunc(L, -3, "SetPage", (XLua.LuaDLL.lua_CSFunction)_m_SetPage);
            XLua.Utils.RegisterFunc(L, -3, "SetKind", (XLua.LuaDLL.lua_CSFunction)_m_SetKind);
            XLua.Utils.RegisterFunc(L, -3, "OnPageChange_drag_panel", (XLua.LuaDLL.lua_CSFunction)_m_OnPageChange_drag_panel);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null
                , null, null, null);

            // No static members are registered; the class table only gets __CreateInstance as the
            // handler used when Lua calls ShopScene(...).
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);

            XLua.Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// When Lua calls the class table, that table itself arrives as argument 1, so a stack
        /// depth of exactly 1 means no constructor arguments. ShopScene() builds an instance and
        /// pushes it as userdata, and returning 1 hands that one value to Lua. ShopScene(5) has
        /// depth 2 and reaches the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    ShopScene gen_ret = new ShopScene();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the C# signature. Appending the exception keeps its message and stack
                // trace visible on the Lua side.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the depth check above fails.
            return LuaAPI.luaL_error(L, "invalid arguments to ShopScene constructor!");
        }

        /// <summary>
        /// Calls Init on the instance at index 1. It reads nothing else from the stack, so extra
        /// Lua arguments are ignored, and returning 0 gives Lua no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj fetches the C# object behind the value at index 1. If Lua used dot
                // syntax or passed some other object, either this cast or the call below throws,
                // and the catch reports it as a Lua error.
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Init(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same shape as _m_Init: self at index 1, no other arguments read, no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Open(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Open(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ActiveBackground(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, where only nil and false are false. So
                // obj:ActiveBackground() passes false, while obj:ActiveBackground(0) passes true.
                bool _active = LuaAPI.lua_toboolean(L, 2);

                gen_to_be_invoked.ActiveBackground( _active );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Close, UnInit, Refresh and RefreshSelectItem below all use this no-argument form. None
        /// of them checks the argument count, so surplus arguments pass silently.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Close(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Close(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.UnInit(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Refresh takes nothing from Lua; whatever it redraws comes from the instance's own state.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Refresh(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Refresh(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshSelectItem(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.RefreshSelectItem(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Return, CloseBtn, LotteryBtn, IndoorBtn and OutdoorBtn follow the same pattern: self
        /// only, zero results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Return(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Return(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CloseBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.CloseBtn(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LotteryBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.LotteryBtn(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IndoorBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.IndoorBtn(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OutdoorBtn(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.OutdoorBtn(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Prepage and NextPage take no page number from Lua; only SetPage and
        /// OnPageChange_drag_panel below read an integer argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Prepage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.Prepage(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NextPage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);


                gen_to_be_invoked.NextPage(  );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetPage(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);
                // xlua_tointeger yields 0 when index 2 holds no number, so obj:SetPage() ends up
                // calling SetPage(0) rather than raising an error.
                int page = LuaAPI.xlua_tointeger(L, 2);

                gen_to_be_invoked.SetPage( page );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetKind(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);
                // Unlike the integer and boolean reads elsewhere, ShopKind goes through the
                // translator's Get conversion, which fills k from the Lua value at index 2.
                ShopKind k;translator.Get(L, 2, out k);

                gen_to_be_invoked.SetKind( k );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPageChange_drag_panel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ShopScene gen_to_be_invoked = (ShopScene)translator.FastGetCSObj(L, 1);
                // Same integer read as SetPage: a missing or non-numeric index argument becomes 0.
                int index = LuaAPI.xlua_tointeger(L, 2);

                gen_to_be_invoked.OnPageChange_drag_panel( index );



                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
