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
	public class FeedbackUIWrap
	{
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FeedbackUI);
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ThemeInputChange", _m_ThemeInputChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContentInputChange", _m_ContentInputChange);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContactInputChange", _m_ContactInputChange);
            
			
			
			
			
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
					FeedbackUI gen_ret = new FeedbackUI();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to FeedbackUI constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Init(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Open(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    object[] _params = (object[])translator.GetObject(L, 2, typeof(object[]));
                    
                    gen_to_be_invoked.Open( _params );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Close(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Close(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UnInit(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Refresh(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ThemeInputChange(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ThemeInputChange(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ContentInputChange(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ContentInputChange(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ContactInputChange(RealStatePtr L)
        {
		    try {
            
            
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FeedbackUI gen_to_be_invoked = (FeedbackUI)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ContactInputChange(  );

                    
                    
                    return 0;
                }
                
        
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        
		
		
		
		
    }
}
