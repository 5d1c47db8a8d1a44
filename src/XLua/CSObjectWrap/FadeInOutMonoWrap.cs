#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using System;
	public class FadeInOutMonoWrap
	{
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FadeInOutMono);
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 5, 4);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Play", _m_Play);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFadeType", _m_SetFadeType);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "fadeType", _g_get_fadeType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "alpha", _g_get_alpha);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isRunning", _g_get_isRunning);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "onComplete", _g_get_onComplete);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fadeInTime", _g_get_fadeInTime);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fadeType", _s_set_fadeType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "alpha", _s_set_alpha);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "onComplete", _s_set_onComplete);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fadeInTime", _s_set_fadeInTime);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					FadeInOutMono gen_ret = new FadeInOutMono();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to FadeInOutMono constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Play(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Play(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetFadeType(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    FadeType _fadeType;translator.Get(L, 2, out _fadeType);
                    
                    gen_to_be_invoked.SetFadeType( _fadeType );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_fadeType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                translator.PushFadeType(L, gen_to_be_invoked.fadeType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_alpha(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.alpha);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_isRunning(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isRunning);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_onComplete(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.onComplete);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_fadeInTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.fadeInTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_fadeType(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                FadeType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.fadeType = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_alpha(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                float gen_value;
                gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				gen_to_be_invoked.alpha = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_onComplete(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                System.Action gen_value = translator.GetDelegate<System.Action>(L, 2);
				gen_to_be_invoked.onComplete = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_fadeInTime(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FadeInOutMono gen_to_be_invoked = (FadeInOutMono)translator.FastGetCSObj(L, 1);
                float gen_value;
                gen_value = (float)LuaAPI.lua_tonumber(L, 2);
				gen_to_be_invoked.fadeInTime = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
		
		
		
		
    }
}
