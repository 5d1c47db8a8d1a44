/*
 * Adapts a single Lua function, held by a registry reference, to strongly typed C# delegate
 * signatures so C# code can call it as an ordinary method. Every method takes the environment
 * lock, pushes an error handler, then the function, then its arguments converted to Lua values,
 * and runs lua_pcall with a fixed argument count and result count. A nonzero status becomes a C#
 * exception; otherwise the result slots just above the handler are read back into C# types. Each
 * successful path then truncates the stack to its height before the call, so the shared Lua state
 * is left as it was found. The methods differ only in parameter types, the push call used for
 * each, and how the return value is converted.
 */
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		
		
		/// <summary>
		/// Calls the Lua function with one argument of any type and converts its single result to
		/// SceneBase by object lookup and a cast; the cast throws if the Lua side yields an object
		/// of some other type.
		/// </summary>
		public SceneBase __Gen_Delegate_Imp554(object p0)
		{
			
			// Every method locks the environment's shared lock because the raw Lua state and its
			// stack are shared with all other callers; two threads interleaving pushes would
			// corrupt each other's argument lists.
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                // The handler is pushed first and the code treats errFunc as its stack slot, so
                // the function lands at errFunc + 1 with the arguments above it. For example, with
                // 4 values already on the stack and errFunc equal to 5, the function sits at 6 and
                // p0 at 7.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the Lua function this bridge refers to. It must come after the handler
                // and before any argument, because lua_pcall expects the function directly below
                // its arguments.
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                // lua_pcall pops the function and its one argument and leaves exactly one result
                // where the function was, at errFunc + 1. If the Lua function returns nothing,
                // that slot holds nil.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the Lua function raised an error. ThrowExceptionFromError
                // receives errFunc - 1, the same pre-call height that settop uses below, and
                // throws, so the lines after it run only on success.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				SceneBase __gen_ret = (SceneBase)translator.GetObject(L, errFunc + 1, typeof(SceneBase));
				// Setting the top to errFunc - 1 drops the result and the handler together; in the
				// example above the stack goes back to 4 values. Without this step every call
				// would leave two stale slots behind.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Follows the same call shape with one argument, but reads the SceneType result through
		/// the translator's typed Get overload into an out variable instead of using GetObject plus
		/// a cast.
		/// </summary>
		public SceneType __Gen_Delegate_Imp555(object p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				SceneType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Two-argument variant returning SceneType. Arguments are pushed in parameter order, so p0
		/// becomes the first Lua parameter and p1 the second, and lua_pcall is told 2 to match.
		/// </summary>
		public SceneType __Gen_Delegate_Imp556(object p0, object p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				SceneType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Reads a System.DateTime back through the typed Get overload. The argument count of 2
		/// passed to lua_pcall must stay equal to the number of pushes above it.
		/// </summary>
		public System.DateTime __Gen_Delegate_Imp557(object p0, object p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes no arguments, so nothing is pushed between the function and lua_pcall and the
		/// argument count is 0; the UIRoot result is still read from errFunc + 1.
		/// </summary>
		public UIRoot __Gen_Delegate_Imp558()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UIRoot __gen_ret = (UIRoot)translator.GetObject(L, errFunc + 1, typeof(UIRoot));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes p1 with the WindowDef-specific push method rather than PushAny. The result is
		/// read with lua_toboolean, under which only nil and false become false, so a Lua function
		/// that returns nothing yields false here.
		/// </summary>
		public bool __Gen_Delegate_Imp559(object p0, WindowDef p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushWindowDef(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				bool __gen_ret= LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Expands the params array p2 into separate Lua arguments after the two fixed ones, so the
		/// Lua function sees a flat argument list rather than a table.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp560(object p0, WindowDef p1, object[] p2)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushWindowDef(L, p1);
                // A null array adds no arguments. Element order is kept, so p2[0] becomes the
                // third Lua argument.
                if (p2 != null)
                {
                    for (int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
				        translator.PushAny(L, p2[__gen_i]);
                    }
                }
				
                // This count has to equal the pushes above: 2 fixed arguments plus the array
                // length, or just 2 for a null array. With p2 holding three items, lua_pcall
                // receives 5 arguments.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Like the previous variant, but a bool is pushed as a native Lua boolean between the
		/// WindowDef and the spread array, which gives 3 fixed arguments.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp561(object p0, WindowDef p1, bool p2, object[] p3)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushWindowDef(L, p1);
				LuaDLL.Lua.lua_pushboolean(L, p2);
                if (p3 != null)
                {
                    for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
				        translator.PushAny(L, p3[__gen_i]);
                    }
                }
				
                // With p3 empty or null this passes 3; with p3 of length 2 it passes 5, matching
                // the pushes of p0, p1, p2 and both elements.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same as the WindowDef variant except that p1 goes through PushAny, so its Lua form
		/// depends on how the translator handles the runtime type.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp562(object p0, object p1, object[] p2)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
                if (p2 != null)
                {
                    for (int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
				        translator.PushAny(L, p2[__gen_i]);
                    }
                }
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes two loosely typed arguments, a boolean, then the spread params array. The
		/// PopUIBase result is taken from errFunc + 1 however many arguments were pushed, because
		/// lua_pcall places results where the function was.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp563(object p0, object p1, bool p2, object[] p3)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaDLL.Lua.lua_pushboolean(L, p2);
                if (p3 != null)
                {
                    for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
				        translator.PushAny(L, p3[__gen_i]);
                    }
                }
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns nothing, so lua_pcall is asked for 0 results and no read follows; any values the
		/// Lua function returns are discarded by Lua itself.
		/// </summary>
		public void __Gen_Delegate_Imp564(object p0, WindowDef p1, object p2, object[] p3)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushWindowDef(L, p1);
				translator.PushAny(L, p2);
                if (p3 != null)
                {
                    for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
				        translator.PushAny(L, p3[__gen_i]);
                    }
                }
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				// At this point only the handler remains above the pre-call height, and settop
				// removes it.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Same void call shape as the WindowDef version, with all three fixed arguments converted
		/// by PushAny before the spread array.
		/// </summary>
		public void __Gen_Delegate_Imp565(object p0, object p1, object p2, object[] p3)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
                if (p3 != null)
                {
                    for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
				        translator.PushAny(L, p3[__gen_i]);
                    }
                }
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Three loosely typed arguments and no params array, so the argument count is the constant
		/// 3.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp566(object p0, object p1, object p2)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four fixed arguments, the fourth a native Lua boolean, followed by the spread array; the
		/// base count given to lua_pcall is therefore 4.
		/// </summary>
		public PopUIBase __Gen_Delegate_Imp567(object p0, object p1, object p2, bool p3, object[] p4)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				LuaDLL.Lua.lua_pushboolean(L, p3);
                if (p4 != null)
                {
                    for (int __gen_i = 0; __gen_i < p4.Length; __gen_i++)
                    {
				        translator.PushAny(L, p4[__gen_i]);
                    }
                }
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				PopUIBase __gen_ret = (PopUIBase)translator.GetObject(L, errFunc + 1, typeof(PopUIBase));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Void call taking a loosely typed argument and a WindowDef: 2 arguments in, 0 results
		/// out.
		/// </summary>
		public void __Gen_Delegate_Imp568(object p0, WindowDef p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushWindowDef(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Returns a WindowDef read through the typed Get overload from the single result slot.
		/// </summary>
		public WindowDef __Gen_Delegate_Imp569(object p0, object p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				WindowDef __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// No translator is fetched because the only argument is a primitive; the float is pushed
		/// directly as a Lua number.
		/// </summary>
		public void __Gen_Delegate_Imp570(float p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.lua_pushnumber(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Takes no arguments; the LanguageType result is read through the translator's typed Get
		/// overload.
		/// </summary>
		public LanguageType __Gen_Delegate_Imp571()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LanguageType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes p0 with the LanguageType-specific push method and asks for no results.
		/// </summary>
		public void __Gen_Delegate_Imp572(LanguageType p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushLanguageType(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Passes a CommentsRlt through its dedicated push method and converts the result to
		/// System.Collections.IEnumerator via GetObject and a cast, which throws if the returned
		/// object does not implement that interface.
		/// </summary>
		public System.Collections.IEnumerator __Gen_Delegate_Imp573(CommentsRlt p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushCommentsRlt(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Both arguments are primitives, so no translator is fetched: the int goes through
		/// xlua_pushinteger and the bool through lua_pushboolean.
		/// </summary>
		public void __Gen_Delegate_Imp574(int p0, bool p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Takes no arguments; the DiaryData result comes from object lookup and a cast.
		/// </summary>
		public DiaryData __Gen_Delegate_Imp575()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				DiaryData __gen_ret = (DiaryData)translator.GetObject(L, errFunc + 1, typeof(DiaryData));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns a List&lt;DiaryItem&gt;, obtained by asking the translator for an object of that
		/// exact generic type and then casting it.
		/// </summary>
		public System.Collections.Generic.List<DiaryItem> __Gen_Delegate_Imp576()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<DiaryItem> __gen_ret = (System.Collections.Generic.List<DiaryItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<DiaryItem>));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Argument-free call that returns a FirstChargeItem by object lookup and a cast.
		/// </summary>
		public FirstChargeItem __Gen_Delegate_Imp577()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				FirstChargeItem __gen_ret = (FirstChargeItem)translator.GetObject(L, errFunc + 1, typeof(FirstChargeItem));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Argument-free call whose single result is converted to List&lt;PlantFlowerItem&gt;.
		/// </summary>
		public System.Collections.Generic.List<PlantFlowerItem> __Gen_Delegate_Imp578()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<PlantFlowerItem> __gen_ret = (System.Collections.Generic.List<PlantFlowerItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlantFlowerItem>));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Converts the result the same way as the previous method, after pushing two booleans as
		/// native Lua booleans; the translator is fetched here only to read the result.
		/// </summary>
		public System.Collections.Generic.List<PlantFlowerItem> __Gen_Delegate_Imp579(bool p0, bool p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.lua_pushboolean(L, p0);
				LuaDLL.Lua.lua_pushboolean(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.Generic.List<PlantFlowerItem> __gen_ret = (System.Collections.Generic.List<PlantFlowerItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<PlantFlowerItem>));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes two ints with xlua_pushinteger and requests no result, so no translator is needed
		/// in either direction.
		/// </summary>
		public void __Gen_Delegate_Imp580(int p0, int p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Takes two int arguments and reads a boolean result with lua_toboolean, so nil, false or
		/// no return value gives false and every other Lua value gives true.
		/// </summary>
		public bool __Gen_Delegate_Imp581(int p0, int p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                LuaDLL.Lua.lua_getref(L, luaReference);
				LuaDLL.Lua.xlua_pushinteger(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				bool __gen_ret= LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The CSProto.Proto_FriendType argument goes through the translator's generic Push rather
		/// than a type-specific method, and an int follows it.
		/// </summary>
		public void __Gen_Delegate_Imp582(CSProto.Proto_FriendType p0, int p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Single-argument void variant of the previous call, using the same generic Push for the
		/// CSProto.Proto_FriendType value.
		/// </summary>
		public void __Gen_Delegate_Imp583(CSProto.Proto_FriendType p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Takes no arguments; the FriendItem result is fetched by object lookup and a cast.
		/// </summary>
		public FriendItem __Gen_Delegate_Imp584()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				FriendItem __gen_ret = (FriendItem)translator.GetObject(L, errFunc + 1, typeof(FriendItem));
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes no arguments; the FriendPos result is read with the typed Get overload.
		/// </summary>
		public FriendPos __Gen_Delegate_Imp585()
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				FriendPos __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes the FriendType with its dedicated method and reads the int result from errFunc +
		/// 1 with xlua_tointeger.
		/// </summary>
		public int __Gen_Delegate_Imp586(FriendType p0)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushFriendType(L, p0);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Sends a FriendType plus an int and gets a FriendPlotChat back through the typed Get
		/// overload.
		/// </summary>
		public FriendPlotChat __Gen_Delegate_Imp587(FriendType p0, int p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushFriendType(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				FriendPlotChat __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Pushes two typed arguments, each with its own push method, and reads an int result from
		/// the single result slot.
		/// </summary>
		public int __Gen_Delegate_Imp588(FriendType p0, FriendMood p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushFriendType(L, p0);
				translator.PushFriendMood(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Emulates ref parameters: the current values of p1 and p2 are sent as the second and
		/// third Lua arguments, and the Lua function's first two return values replace them.
		/// </summary>
		public void __Gen_Delegate_Imp589(FriendType p0, ref int p1, ref int p2)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushFriendType(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				LuaDLL.Lua.xlua_pushinteger(L, p2);
				
                // Requesting 2 results makes Lua fill errFunc + 1 and errFunc + 2 even when the
                // function returns fewer values, padding with nil; three or more return values are
                // cut to two.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				
				// The write-back happens only after a successful call. If lua_pcall fails, the
				// exception is thrown first and the caller's p1 and p2 keep their old values.
				p1 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
				p2 = LuaDLL.Lua.xlua_tointeger(L, errFunc + 2);
				
				// Drops both result slots and the handler together.
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Pushes the GuideType with its own method, then an int, and requests no result.
		/// </summary>
		public void __Gen_Delegate_Imp590(GuideType p0, int p1)
		{
			
			lock (luaEnv.luaEnvLock)
			{
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
				translator.PushGuideType(L, p0);
				LuaDLL.Lua.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaDLL.Lua.lua_settop(L, errFunc - 1);
			}
		}
		
		
	}
	
	
	
	
	
	
	
	
}
