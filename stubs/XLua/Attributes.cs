// Stand-in for the xLua runtime's code-generation attributes (namespace XLua).
// They only mark types and members for xLua's generator; here they carry the flags and do nothing.
using System;

namespace XLua
{
    public enum HotfixFlag
    {
        Stateless = 0,
    }

    public enum GenFlag
    {
        No = 0,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class HotfixAttribute : Attribute
    {
        public HotfixFlag Flag { get; }

        public HotfixAttribute(HotfixFlag flag = HotfixFlag.Stateless)
        {
            Flag = flag;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public GenFlag Flag { get; }

        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
            Flag = flag;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DoNotToLuaAttribute : Attribute
    {
    }

    // Marks the wraps' static callbacks for IL2CPP's reverse P/Invoke; nothing reads it here.
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
