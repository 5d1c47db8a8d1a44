/*
 * Exposes five C# types to Lua through xLua: each wrap class's __Register fills the object-side
 * method, getter and setter tables and the class table, and binds small static callbacks that Lua
 * invokes when a member is read, written or called. Each callback looks up the ObjectTranslator
 * for the Lua state L, takes self from stack slot 1 and any value from the next slot, calls the C#
 * member, pushes any result and returns the count of pushed values. C# exceptions are caught and
 * raised in Lua through luaL_error with the exception text.
 */
using System;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binds AnimatedAlpha's alpha member; the wrap classes below follow the same register, create,
    /// get and set layout, so a change to the pattern has to be repeated in each of them.
    /// </summary>
    public class AnimatedAlphaWrap
    {
        
        
        public AnimatedAlphaWrap()
		{
		}
        
        /// <summary>
        /// The counts given to BeginObjectRegister match the registrations that follow: no
        /// metamethods, no methods, one getter and one setter. The negative indices pick tables
        /// relative to the stack top, -2 for getters and -1 for setters, so any extra push or pop
        /// between Begin and End would shift which table receives each function.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof (AnimatedAlpha);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			Utils.RegisterFunc(L, -2, "alpha", _g_get_alpha);
			Utils.RegisterFunc(L, -1, "alpha", _s_set_alpha);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The class table gets __CreateInstance as its constructor; its field count of 1 is
			// one more than the static members registered here, just as APKInstallHelper passes 2
			// for its single static method.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
            
        }
        
		
		/// <summary>
		/// The attribute lets an ahead-of-time compiled build hand this static method to the native
		/// Lua library as a C function pointer; every callback in this file carries it.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the type, the callee occupies slot 1, so a top of exactly 1 means
				// no constructor arguments; AnimatedAlpha(5) gives a top of 2 and drops through to
				// the invalid-arguments error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					AnimatedAlpha gen_ret = new AnimatedAlpha();
					// Push leaves the new object on the Lua stack, and the return of 1 tells Lua
					// that one result is waiting there.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally; the return form only
				// satisfies the int signature. The concatenation uses the exception's ToString, so
				// the Lua message carries the type, the message and the stack trace.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			
            // Reached for any argument count other than zero; the exception path has already
            // returned above.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AnimatedAlpha constructor!");
            
        }
        
		
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_alpha(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 is the object being indexed; FastGetCSObj maps the Lua value back to its
				// C# instance, and a wrong object makes the cast or the member access throw, which
				// the catch reports to Lua.
				AnimatedAlpha gen_to_be_invoked = (AnimatedAlpha)translator.FastGetCSObj(L, 1);
                
			        // The float is widened to a Lua number, a double; the return of 1 below counts
			        // this single push.
			        XLua.LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.alpha);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_alpha(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedAlpha gen_to_be_invoked = (AnimatedAlpha)translator.FastGetCSObj(L, 1);
                
			        // The new value sits in slot 2; lua_tonumber yields a double that is narrowed
			        // to float, so setting 0.1 reads back as 0.100000001490116, and a value Lua
			        // cannot convert to a number is stored as 0.
			        gen_to_be_invoked.alpha = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0 results.
            return 0;
        }
        
		
		
		
		
    }
    
    public class AnimatedColorWrap
    {
        
        
        public AnimatedColorWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof (AnimatedColor);
			// Same shape as AnimatedAlpha: one getter and one setter, both named color.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			Utils.RegisterFunc(L, -2, "color", _g_get_color);
			Utils.RegisterFunc(L, -1, "color", _s_set_color);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
            
        }
        
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					AnimatedColor gen_ret = new AnimatedColor();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AnimatedColor constructor!");
            
        }
        
		
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_color(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedColor gen_to_be_invoked = (AnimatedColor)translator.FastGetCSObj(L, 1);
                
					// Color is a struct and goes through its own push method rather than the
					// generic Push used for object references.
					translator.PushUnityEngineColor(L, gen_to_be_invoked.color);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_color(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedColor gen_to_be_invoked = (AnimatedColor)translator.FastGetCSObj(L, 1);
                
					
					// The out overload of Get converts slot 2 into a local Color, and the field is
					// assigned only after that conversion has finished.
					UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
					gen_to_be_invoked.color = gen_value;
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Binds width and height; each property gets its own getter and setter callback, registered
    /// under the same name in the two tables.
    /// </summary>
    public class AnimatedWidgetWrap
    {
        
        
        public AnimatedWidgetWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof (AnimatedWidget);
			// Counts 2 and 2 mirror the width and height getters and setters registered next;
			// adding a property means adding registrations and keeping these counts in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			Utils.RegisterFunc(L, -2, "width", _g_get_width);
			Utils.RegisterFunc(L, -2, "height", _g_get_height);
			Utils.RegisterFunc(L, -1, "width", _s_set_width);
			Utils.RegisterFunc(L, -1, "height", _s_set_height);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
            
        }
        
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					AnimatedWidget gen_ret = new AnimatedWidget();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AnimatedWidget constructor!");
            
        }
        
		
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_width(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedWidget gen_to_be_invoked = (AnimatedWidget)translator.FastGetCSObj(L, 1);
                
			        XLua.LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.width);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_height(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedWidget gen_to_be_invoked = (AnimatedWidget)translator.FastGetCSObj(L, 1);
                
			        XLua.LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.height);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_width(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedWidget gen_to_be_invoked = (AnimatedWidget)translator.FastGetCSObj(L, 1);
                
                    
			        // Same narrowing as alpha: the double from slot 2 is cast to float before it
			        // is stored.
			        gen_to_be_invoked.width = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_height(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AnimatedWidget gen_to_be_invoked = (AnimatedWidget)translator.FastGetCSObj(L, 1);
                
                    
			        // Matches width: a non-numeric value in slot 2 is stored as 0.
			        gen_to_be_invoked.height = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Exposes only a static method; instances can be created but carry no members on the Lua side.
    /// </summary>
    public class APKInstallHelperWrap
    {
        
        
        public APKInstallHelperWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof (APKInstallHelper);
			// All four object counts are zero, and nothing is registered between Begin and End.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Index -4 is the class table itself, so Lua calls this as
			// APKInstallHelper.InstallAPK(path) with no self argument.
			Utils.RegisterFunc(L, -4, "InstallAPK", _m_InstallAPK_xlua_st_);
            
			Utils.EndClassRegister(type, L, translator);
            
        }
        
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					APKInstallHelper gen_ret = new APKInstallHelper();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to APKInstallHelper constructor!");
            
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InstallAPK_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // With no self argument the path is in slot 1; the argument count is not
                    // checked, so any extra arguments are ignored.
                    string _apkPath = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                    
                    bool gen_ret = APKInstallHelper.InstallAPK( _apkPath );
                    // The boolean result from InstallAPK becomes the single Lua return value.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
    
    /// <summary>
    /// Binds two instance methods, Save and Read, plus the appConfig member.
    /// </summary>
    public class AppConfigMonoWrap
    {
        
        
        public AppConfigMonoWrap()
		{
		}
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof (AppConfigMono);
			// 0, 2, 1, 1: no metamethods, the two methods registered at -3, then one getter at -2
			// and one setter at -1 for appConfig.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			Utils.RegisterFunc(L, -3, "Save", _m_Save);
			Utils.RegisterFunc(L, -3, "Read", _m_Read);
			Utils.RegisterFunc(L, -2, "appConfig", _g_get_appConfig);
			Utils.RegisterFunc(L, -1, "appConfig", _s_set_appConfig);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
            
        }
        
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					AppConfigMono gen_ret = new AppConfigMono();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AppConfigMono constructor!");
            
        }
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Save(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                // Only self is read from the stack; Save takes no arguments, so any extra Lua
                // arguments are ignored.
                AppConfigMono gen_to_be_invoked =  (AppConfigMono)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Save(  );
                    
                    
                    
                    // Save returns void, so nothing is pushed and the count is 0.
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Read(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AppConfigMono gen_to_be_invoked =  (AppConfigMono)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    // Read follows the same path as Save: self from slot 1, no arguments, no
                    // results.
                    gen_to_be_invoked.Read(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_appConfig(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppConfigMono gen_to_be_invoked = (AppConfigMono)translator.FastGetCSObj(L, 1);
                
			        // appConfig goes through the generic Push, unlike the number and Color paths
			        // in the other getters.
			        translator.Push(L, gen_to_be_invoked.appConfig);
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_appConfig(System.IntPtr L)
        {
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppConfigMono gen_to_be_invoked = (AppConfigMono)translator.FastGetCSObj(L, 1);
                
				    // GetObject converts slot 2 toward AppConfig and the result is then cast; if
				    // the cast throws, the catch turns it into a Lua error before the assignment
				    // runs, so the field keeps its old value.
				    gen_to_be_invoked.appConfig = (AppConfig)translator.GetObject(L, 2, typeof(AppConfig));
            } catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
    
}
