// Stand-in for the xLua runtime's native Lua API (namespace XLua.LuaDLL: class Lua, delegate
// lua_CSFunction) and for XLua.LuaTypes. There is no Lua VM behind it: every function throws.
using System;

namespace XLua
{
    /// <summary>
    /// Only four of xLua's type codes are named here. LUA_TNIL (0), light userdata, table,
    /// function, userdata and thread have no member.
    /// </summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TBOOLEAN = 1,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
    }
}

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(IntPtr L);

    // Not static, as in xLua (a class may derive from it to reach its functions).
    public class Lua
    {
        public static int load_error_func(IntPtr L, int reference) { throw LuaEnv.NoLuaVM(); }
        public static int luaL_error(IntPtr L, string message) { throw LuaEnv.NoLuaVM(); }
        public static void lua_getref(IntPtr L, int reference) { throw LuaEnv.NoLuaVM(); }
        public static int lua_gettop(IntPtr L) { throw LuaEnv.NoLuaVM(); }
        public static void lua_settop(IntPtr L, int newTop) { throw LuaEnv.NoLuaVM(); }
        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) { throw LuaEnv.NoLuaVM(); }
        public static LuaTypes lua_type(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static bool lua_isnil(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static bool lua_isint64(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static bool xlua_is_eq_str(IntPtr L, int index, string str) { throw LuaEnv.NoLuaVM(); }

        public static void lua_pushboolean(IntPtr L, bool value) { throw LuaEnv.NoLuaVM(); }
        public static void lua_pushnumber(IntPtr L, double number) { throw LuaEnv.NoLuaVM(); }
        public static void lua_pushint64(IntPtr L, long n) { throw LuaEnv.NoLuaVM(); }
        public static void lua_pushuint64(IntPtr L, ulong n) { throw LuaEnv.NoLuaVM(); }
        public static void lua_pushstring(IntPtr L, string str) { throw LuaEnv.NoLuaVM(); }
        public static void lua_pushstring(IntPtr L, byte[] str) { throw LuaEnv.NoLuaVM(); }
        public static void xlua_pushinteger(IntPtr L, int value) { throw LuaEnv.NoLuaVM(); }
        public static void xlua_pushuint(IntPtr L, uint value) { throw LuaEnv.NoLuaVM(); }

        public static bool lua_toboolean(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static double lua_tonumber(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static long lua_toint64(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static ulong lua_touint64(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static string lua_tostring(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static byte[] lua_tobytes(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static int xlua_tointeger(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public static uint xlua_touint(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
    }
}
