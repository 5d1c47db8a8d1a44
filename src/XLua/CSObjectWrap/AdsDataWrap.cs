/*
 * Exposes AdsData to Lua through xLua. __Register builds the per-instance getter and setter tables
 * for the canWatchAds, adsPoint and adsDayPoint fields, and a class table whose constructor is
 * __CreateInstance. Each callback looks up the ObjectTranslator bound to the Lua state and reads
 * the AdsData receiver from stack slot 1. It then copies a field onto the Lua stack or writes the
 * value from slot 2 into the field. Exceptions are caught and reported to Lua as errors carrying
 * the exception text, and each callback returns how many results it left on the stack.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class AdsDataWrap
    {
        private static LuaDLL.lua_CSFunction cachedCallback0;
        private static LuaDLL.lua_CSFunction cachedCallback1;
        private static LuaDLL.lua_CSFunction cachedCallback2;
        private static LuaDLL.lua_CSFunction cachedCallback3;
        private static LuaDLL.lua_CSFunction cachedCallback4;
        private static LuaDLL.lua_CSFunction cachedCallback5;
        private static LuaDLL.lua_CSFunction cachedCallback6;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(AdsData);
            // The trailing counts size the tables for no metamethods, no methods, three getters
            // and three setters, matching the six registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
            // After BeginObjectRegister the getter table sits at stack index -2 and the setter
            // table at -1, so a field name registered at -2 answers reads and the same name at -1
            // answers writes.
            Utils.RegisterFunc(L, -2, "canWatchAds", new LuaDLL.lua_CSFunction(AdsDataWrap._g_get_canWatchAds));
            Utils.RegisterFunc(L, -2, "adsPoint", new LuaDLL.lua_CSFunction(AdsDataWrap._g_get_adsPoint));
            Utils.RegisterFunc(L, -2, "adsDayPoint", new LuaDLL.lua_CSFunction(AdsDataWrap._g_get_adsDayPoint));
            Utils.RegisterFunc(L, -1, "canWatchAds", new LuaDLL.lua_CSFunction(AdsDataWrap._s_set_canWatchAds));
            Utils.RegisterFunc(L, -1, "adsPoint", new LuaDLL.lua_CSFunction(AdsDataWrap._s_set_adsPoint));
            Utils.RegisterFunc(L, -1, "adsDayPoint", new LuaDLL.lua_CSFunction(AdsDataWrap._s_set_adsDayPoint));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Registers the static side of the type, so calling AdsData from Lua reaches
            // __CreateInstance.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(AdsDataWrap.__CreateInstance), 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Calling the class table passes the table itself as the first argument, so a
                // stack of exactly one value means no constructor arguments. Any extra argument
                // skips this branch and ends in the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    AdsData obj = new AdsData();
                    // Returning 1 tells Lua that the pushed wrapper is the constructor's single
                    // result.
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AdsData constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_adsDayPoint(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // If slot 1 holds something other than an AdsData, the cast throws and the catch
                // below turns that into a Lua error.
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                // Pushes the field as a Lua integer. The single result is reported by returning 1.
                LuaAPI.xlua_pushinteger(L, data.adsDayPoint);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_adsPoint(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, data.adsPoint);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_canWatchAds(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                // The C# bool becomes a Lua boolean.
                LuaAPI.lua_pushboolean(L, data.canWatchAds);
                num = 1;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_adsDayPoint(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                // Lua's integer in slot 2 is cast down to int before it is stored.
                data.adsDayPoint = (int) LuaAPI.xlua_tointeger(L, 2);
                // A setter pushes nothing, so it reports zero results.
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_adsPoint(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                // Same conversion as adsDayPoint: slot 2 is read as an integer and cast to int.
                data.adsPoint = (int) LuaAPI.xlua_tointeger(L, 2);
                num = 0;
            }
            catch (Exception exception)
            {
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_canWatchAds(IntPtr L)
        {
            int num;
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AdsData data = (AdsData) translator.FastGetCSObj(L, 1);
                // Uses Lua truthiness, so only nil and false store false. A Lua 0 or an empty
                // string stores true.
                data.canWatchAds = LuaAPI.lua_toboolean(L, 2);
                num = 0;
            }
            catch (Exception exception)
            {
                // A failing write leaves the field unchanged and raises a Lua error with the
                // exception text.
                num = LuaAPI.luaL_error(L, "c# exception:" + exception);
            }
            return num;
        }
    }
}
