// Stand-in for the xLua runtime (namespace XLua): Utils, the registration helpers that the generated
// wraps' __Register methods call. With no Lua VM there is nothing to register into, so they throw.
using System;
using XLua.LuaDLL;

namespace XLua
{
    public static class Utils
    {
        // Slots of the registration tables, as the wraps pass them.
        public const int OBJ_META_IDX = -4;
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;

        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            throw LuaEnv.NoLuaVM();
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            throw LuaEnv.NoLuaVM();
        }

        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            throw LuaEnv.NoLuaVM();
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            throw LuaEnv.NoLuaVM();
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            throw LuaEnv.NoLuaVM();
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            throw LuaEnv.NoLuaVM();
        }
    }
}
