/*
 * Exposes BombEffectPool to Lua through xLua. __Register puts Get, Free, Destroy, Trim and Clear
 * into the type's method table and installs __CreateInstance as the constructor; it must run
 * against a state before Lua can reach the type. Each method wrapper finds the translator for the
 * calling state, takes the pool from stack slot 1 (the receiver of a colon call), and forwards any
 * Transform argument from slot 2. Any C# exception is turned into a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class BombEffectPoolWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BombEffectPool);
            // The 5 is the method count and must match the five RegisterFunc calls below; the zero
            // getter and setter counts mean Lua sees no pool fields or properties.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
            // Index -3 is the method table that BeginObjectRegister left on the stack, so each
            // name becomes callable as pool:Name().
            Utils.RegisterFunc(L, -3, "Get", _m_Get);
            Utils.RegisterFunc(L, -3, "Free", _m_Free);
            Utils.RegisterFunc(L, -3, "Destroy", _m_Destroy);
            Utils.RegisterFunc(L, -3, "Trim", _m_Trim);
            Utils.RegisterFunc(L, -3, "Clear", _m_Clear);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class field count is 1 even though nothing is registered on the class table
            // here, which is one more than the entries added between Begin and EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A count of one means the call carried nothing beyond the called class itself, so
                // BombEffectPool() succeeds and BombEffectPool(x) falls through to the argument
                // error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BombEffectPool pool = new BombEffectPool();
                    translator.Push(L, pool);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error, so the exception text, including its stack trace,
                // reaches the Lua caller instead of crossing the native boundary as a C#
                // exception.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BombEffectPool constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Get(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds something other than a BombEffectPool, the cast or the following
                // call throws, and the catch reports it.
                BombEffectPool pool = (BombEffectPool)translator.FastGetCSObj(L, 1);
                Transform result = pool.Get();
                // The Transform from the pool is pushed as the single result, which is why the
                // method returns 1.
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Free(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BombEffectPool pool = (BombEffectPool)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to Transform, and the cast throws if the Lua value is not a
                // Transform.
                Transform tr = (Transform)translator.GetObject(L, 2, typeof(Transform));
                pool.Free(tr);
                // Returning 0 tells Lua that nothing was pushed, so pool:Free(t) yields no values.
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Destroy(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BombEffectPool pool = (BombEffectPool)translator.FastGetCSObj(L, 1);
                Transform tr = (Transform)translator.GetObject(L, 2, typeof(Transform));
                pool.Destroy(tr);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Trim(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BombEffectPool pool = (BombEffectPool)translator.FastGetCSObj(L, 1);
                pool.Trim();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clear(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BombEffectPool pool = (BombEffectPool)translator.FastGetCSObj(L, 1);
                pool.Clear();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
