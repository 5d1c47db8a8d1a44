// Stand-in for the xLua runtime (namespace XLua): LuaEnv, LuaBase, DelegateBridgeBase, ObjectTranslatorPool.
//
// There is no Lua VM here. No hotfix is ever registered, so every `__Hotfix` DelegateBridge field
// in the game stays null and the game's own C# bodies run; that is meant to stay so. A LuaEnv can
// be made and disposed (it keeps the initers and nothing else); everything that would need a live
// Lua state throws InvalidOperationException. The game's Lua scripts are not part of this project.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class LuaEnv : IDisposable
    {
        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        // No Lua state exists: rawL stays IntPtr.Zero.
        public IntPtr rawL = IntPtr.Zero;
        public ObjectTranslator translator;
        public readonly object luaEnvLock = new object();

        public LuaEnv()
        {
            translator = new ObjectTranslator(this);
        }

        // Kept, never run: running them would need the Lua state they register wraps into.
        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        public object[] DoString(byte[] chunk, string chunkName = "chunk", LuaTable env = null)
        {
            throw NoLuaVM();
        }

        public void ThrowExceptionFromError(int oldTop)
        {
            throw NoLuaVM();
        }

        public void Dispose()
        {
        }

        internal static InvalidOperationException NoLuaVM()
        {
            return new InvalidOperationException("xLua stand-in: there is no Lua VM.");
        }
    }

    public class LuaTable : LuaBase
    {
    }

    public abstract class LuaBase
    {
        protected int luaReference;
        protected LuaEnv luaEnv;
    }

    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;
    }

    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();

        public ObjectTranslator Find(IntPtr L)
        {
            throw LuaEnv.NoLuaVM();
        }
    }
}
