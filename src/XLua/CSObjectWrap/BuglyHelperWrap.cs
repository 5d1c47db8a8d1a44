/*
 * Exposes BuglyHelper's static members to Lua through xLua. Init and PostBug go on the class
 * table, so they are called as BuglyHelper.Init() rather than on an instance, and AppID is
 * published as a fixed string field. PostBug picks between two C# overloads by looking at how many
 * arguments there are and what types they have.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class BuglyHelperWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BuglyHelper);
            // Zero counts in every slot leave the instance side empty, so a constructed
            // BuglyHelper exposes nothing to Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
            // Index -4 is the class table, which makes this a static call that has no self in slot
            // 1.
            Utils.RegisterFunc(L, -4, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, -4, "PostBug", _m_PostBug_xlua_st_);
            // Lua gets this literal string as AppID at registration time, and it is not read from
            // the C# class.
            Utils.RegisterObject(L, translator, -4, "AppID", "YOUR_BUGLY_APP_ID");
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
                    BuglyHelper helper = new BuglyHelper();
                    translator.Push(L, helper);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BuglyHelper constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init_xlua_st_(IntPtr L)
        {
            try
            {
                BuglyHelper.Init();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        private static bool IsStringOrNil(IntPtr L, int index)
        {
            // Only nil or a real Lua string passes this test, so a number argument such as 42 is
            // rejected even though lua_tostring could convert it.
            return LuaAPI.lua_isnil(L, index) || LuaAPI.lua_type(L, index) == LuaTypes.LUA_TSTRING;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PostBug_xlua_st_(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int argCount = LuaAPI.lua_gettop(L);
                // With two arguments, the first must be assignable to Exception, for example
                // BuglyHelper.PostBug(err, "msg").
                if (argCount == 2 && translator.Assignable<Exception>(L, 1) && IsStringOrNil(L, 2))
                {
                    Exception exception = (Exception)translator.GetObject(L, 1, typeof(Exception));
                    string content = LuaAPI.lua_tostring(L, 2);
                    BuglyHelper.PostBug(exception, content);
                    return 0;
                }
                // With three arguments, all must be strings or nil, for example PostBug("name",
                // "content", "stack").
                if (argCount == 3 && IsStringOrNil(L, 1) && IsStringOrNil(L, 2) && IsStringOrNil(L, 3))
                {
                    string name = LuaAPI.lua_tostring(L, 1);
                    string content = LuaAPI.lua_tostring(L, 2);
                    string stack = LuaAPI.lua_tostring(L, 3);
                    BuglyHelper.PostBug(name, content, stack);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // This is reached when the count is neither 2 nor 3, or when the types fail both
            // checks, such as two plain strings.
            return LuaAPI.luaL_error(L, "invalid arguments to BuglyHelper.PostBug!");
        }
    }
}
