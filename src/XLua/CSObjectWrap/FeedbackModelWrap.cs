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
	public class FeedbackModelWrap
	{
		
        public static void __Register(RealStatePtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FeedbackModel);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
            
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0);
			
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "FeedbackReq", _m_FeedbackReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "OnFeedback", _e_OnFeedback);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ThemeMaxChar", FeedbackModel.ThemeMaxChar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ContentMaxChar", FeedbackModel.ContentMaxChar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ContactMaxChar", FeedbackModel.ContactMaxChar);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaAPI.lua_gettop(L) == 1)
				{
					FeedbackModel gen_ret = new FeedbackModel();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to FeedbackModel constructor!");
            
        }
        
		
        
		
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_FeedbackReq_xlua_st_(RealStatePtr L)
        {
		    try {
                
            
            
                
                {
                    string _theme = LuaAPI.lua_tostring(L, 1);
                    string _content = LuaAPI.lua_tostring(L, 2);
                    string _contact = LuaAPI.lua_tostring(L, 3);
                    string _env = LuaAPI.lua_tostring(L, 4);
                    
                    FeedbackModel.FeedbackReq( _theme, _content, _contact, _env );
                    
                    
                    
                    return 0;
                }
                
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    	
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_OnFeedback(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
                System.Action<bool, string> gen_delegate = translator.GetDelegate<System.Action<bool, string>>(L, 2);
                if (gen_delegate == null) {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }
            
                if(gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "+")) 
                {
                    FeedbackModel.OnFeedback += gen_delegate;
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "-")) 
                {
                    FeedbackModel.OnFeedback -= gen_delegate;
                    
                    return 0;
                }
                
        
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to FeedbackModel.OnFeedback!");
        }
		
		
		
		
		
    }
}
