/*
 * Exposes PlotPostcardItem to Lua through xLua. __Register builds an instance side, where theme
 * and friendType each get a getter and a setter. It also builds a class side, which holds a
 * parameterless constructor and the static Create. Every callback looks up the ObjectTranslator
 * bound to the Lua state L, reads its inputs from fixed stack slots, and returns the number of
 * values it left on the stack for Lua. Exceptions thrown inside a callback are caught and raised
 * again as Lua errors that carry the exception text, so C# failures surface in the calling script.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class PlotPostcardItemWrap
    {
        public PlotPostcardItemWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(PlotPostcardItem);
            // The 2 getters and 2 setters counted here match the four RegisterFunc calls that
            // follow, and no metamethods or methods are declared.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
            // After BeginObjectRegister the getter table sits at -2 and the setter table at -1.
            // The same names therefore appear in both tables, and a Lua read picks the getter
            // while an assignment picks the setter.
            Utils.RegisterFunc(L, -2, "theme", (LuaDLL.lua_CSFunction)_g_get_theme);
            Utils.RegisterFunc(L, -2, "friendType", (LuaDLL.lua_CSFunction)_g_get_friendType);
            Utils.RegisterFunc(L, -1, "theme", (LuaDLL.lua_CSFunction)_s_set_theme);
            Utils.RegisterFunc(L, -1, "friendType", (LuaDLL.lua_CSFunction)_s_set_friendType);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (LuaDLL.lua_CSFunction)__CreateInstance, 2, 0, 0);
            // Index -4 is the class table opened by BeginClassRegister, so Create is called on the
            // type, as PlotPostcardItem.Create, not on an instance.
            Utils.RegisterFunc(L, -4, "Create", (LuaDLL.lua_CSFunction)_m_Create_xlua_st_);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A plain constructor call arrives with exactly one value on the stack. Any call
                // that passes arguments skips this branch and ends in the invalid-arguments error
                // below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    PlotPostcardItem gen_ret = new PlotPostcardItem();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to PlotPostcardItem constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Create_xlua_st_(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Create is static, so there is no instance in slot 1 and the arguments map
                // straight to slots 1 to 3. For example, Create(42, ft, 3) gives id 42, friendType
                // ft and theme 3.
                long      id = LuaDLL.Lua.lua_toint64(L, 1);
                FriendType friendType;
                // The translator owns the conversion from the Lua value in slot 2 to the
                // FriendType enum.
                translator.Get(L, 2, out friendType);
                int      theme = LuaDLL.Lua.xlua_tointeger(L, 3);
                
                PlotPostcardItem gen_ret = PlotPostcardItem.Create(id, friendType, theme);
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_theme(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the object being indexed. If it is not a PlotPostcardItem, the cast or
                // the member access throws and the catch reports it to Lua.
                PlotPostcardItem gen_to_be_invoked = (PlotPostcardItem)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.theme);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that the pushed integer is the single result.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_friendType(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PlotPostcardItem gen_to_be_invoked = (PlotPostcardItem)translator.FastGetCSObj(L, 1);
                // The enum goes through the translator's FriendType-specific push, while theme is
                // pushed as a plain integer.
                translator.PushFriendType(L, gen_to_be_invoked.friendType);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_theme(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PlotPostcardItem gen_to_be_invoked = (PlotPostcardItem)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value being assigned. A setter pushes nothing, which is why 0
                // is returned below.
                gen_to_be_invoked.theme = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_friendType(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PlotPostcardItem gen_to_be_invoked = (PlotPostcardItem)translator.FastGetCSObj(L, 1);
                FriendType gen_value;
                // The assigned value is converted to FriendType before it is stored on the
                // instance.
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.friendType = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
