/*
 * Exposes BulletController to Lua through xLua, with no methods and a single field, damage, which
 * has both a getter and a setter. Lua reads and writes bullet.damage through the two accessors
 * below. Each accessor takes the bullet from stack slot 1 and turns exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class BulletControllerWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BulletController);
            // The counts give no methods, one getter and one setter, which match the two
            // RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            // Index -2 is the getter table and -1 the setter table, so the same name "damage" maps
            // to separate read and write functions.
            Utils.RegisterFunc(L, -2, "damage", _g_get_damage);
            Utils.RegisterFunc(L, -1, "damage", _s_set_damage);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    BulletController bullet = new BulletController();
                    translator.Push(L, bullet);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BulletController constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_damage(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BulletController bullet = (BulletController)translator.FastGetCSObj(L, 1);
                // damage is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, bullet.damage);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returning 1 hands the pushed damage value back as the field's value, and it is
            // reached only when no exception occurred.
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_damage(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                BulletController bullet = (BulletController)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value being assigned, as in bullet.damage = 10, where 10 is
                // converted to an integer.
                bullet.damage = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // A setter pushes nothing, so it returns 0.
            return 0;
        }
    }
}
