#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using UnityEngine;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendModelWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(FriendModel);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0,-1);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 26, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendGetFriendData", _m_SendGetFriendData_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendReadPlot", _m_SendReadPlot_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendReadLetter", _m_SendReadLetter_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendFeedFriend", _m_SendFeedFriend_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFeedFriendRet", _m_GetFeedFriendRet_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetVisitFriend", _m_GetVisitFriend_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsVisitFriend", _m_IsVisitFriend_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetVisitFrdType", _m_GetVisitFrdType_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetVisitFrdPos", _m_GetVisitFrdPos_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriendMood", _m_GetFriendMood_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "CanFeed", _m_CanFeed_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFrdNameLbid", _m_GetFrdNameLbid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriendName", _m_GetFriendName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCurrentFriendName", _m_GetCurrentFriendName_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetPlotChat", _m_GetPlotChat_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriend", _m_GetFriend_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetFriendDetialDataRet", _m_GetFriendDetialDataRet_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetReadFriendPlotRet", _m_GetReadFriendPlotRet_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetReadFriendLetterRet", _m_GetReadFriendLetterRet_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RandomFrdMoodLbid", _m_RandomFrdMoodLbid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RandomFrdRoleChat", _m_RandomFrdRoleChat_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnGetFriendDataOver", _e_OnGetFriendDataOver);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnReadFriendPlotOver", _e_OnReadFriendPlotOver);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnReadFriendLetterOver", _e_OnReadFriendLetterOver);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnFeedFriendOevr", _e_OnFeedFriendOevr);
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    FriendModel __cl_gen_ret = new FriendModel();
					translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to FriendModel constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendGetFriendData_xlua_st_(RealStatePtr L)
        {
            
            try {
                
					{
						FriendModel.SendGetFriendData(  );
						
						return 0;
					}
					
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendReadPlot_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    CSProto.Proto_FriendType _frdType;translator.Get<CSProto.Proto_FriendType>(L, 1, out _frdType);
                    int _plotId = LuaAPI.xlua_tointeger(L, 2);
                    
                    FriendModel.SendReadPlot( _frdType, _plotId );
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendReadLetter_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    CSProto.Proto_FriendType _frdType;translator.Get<CSProto.Proto_FriendType>(L, 1, out _frdType);
                    
                    FriendModel.SendReadLetter( _frdType );
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SendFeedFriend_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    int _frdId = LuaAPI.xlua_tointeger(L, 1);
                    
                    FriendModel.SendFeedFriend( _frdId );
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFeedFriendRet_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                int _friendId = LuaAPI.xlua_tointeger(L, 1);
                CSProto.S2C_Msg_FeedFriend_Ret _msgRet = (CSProto.S2C_Msg_FeedFriend_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_FeedFriend_Ret));
                
                    FriendModel.GetFeedFriendRet( _friendId, _msgRet );
                    
                    return 0;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetVisitFriend_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    
                    FriendItem __cl_gen_ret = FriendModel.GetVisitFriend(  );
					translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsVisitFriend_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    
                    bool __cl_gen_ret = FriendModel.IsVisitFriend(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetVisitFrdType_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    
                    FriendType __cl_gen_ret = FriendModel.GetVisitFrdType(  );
                    translator.PushFriendType(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetVisitFrdPos_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                {
                    
                    FriendPos __cl_gen_ret = FriendModel.GetVisitFrdPos(  );
                    translator.PushFriendPos(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFriendMood_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    
                    int __cl_gen_ret = FriendModel.GetFriendMood(  );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CanFeed_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    
                    bool __cl_gen_ret = FriendModel.CanFeed(  );
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFrdNameLbid_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _frdType;translator.Get(L, 1, out _frdType);
                
                    int __cl_gen_ret = FriendModel.GetFrdNameLbid( _frdType );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFriendName_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _chatType;translator.Get(L, 1, out _chatType);
                
                    string __cl_gen_ret = FriendModel.GetFriendName( _chatType );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCurrentFriendName_xlua_st_(RealStatePtr L)
        {
            
            try {
            
                {
                    
                    string __cl_gen_ret = FriendModel.GetCurrentFriendName(  );
                    LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetPlotChat_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _frdType;translator.Get(L, 1, out _frdType);
                int _chatID = LuaAPI.xlua_tointeger(L, 2);
                
                    FriendPlotChat __cl_gen_ret = FriendModel.GetPlotChat( _frdType, _chatID );
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFriend_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _frdType;translator.Get(L, 1, out _frdType);
                
                    FriendItem __cl_gen_ret = FriendModel.GetFriend( _frdType );
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetFriendDetialDataRet_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                int _friendId = LuaAPI.xlua_tointeger(L, 1);
                CSProto.S2C_Msg_GetFriendDetailInfo_Ret _msgRet = (CSProto.S2C_Msg_GetFriendDetailInfo_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_GetFriendDetailInfo_Ret));
                
                    FriendModel.GetFriendDetialDataRet( _friendId, _msgRet );
                    
                    return 0;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetReadFriendPlotRet_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                int _friendId = LuaAPI.xlua_tointeger(L, 1);
                CSProto.S2C_Msg_ReadFriendPlot_Ret _msgRet = (CSProto.S2C_Msg_ReadFriendPlot_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_ReadFriendPlot_Ret));
                
                    FriendModel.GetReadFriendPlotRet( _friendId, _msgRet );
                    
                    return 0;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetReadFriendLetterRet_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                int _friendId = LuaAPI.xlua_tointeger(L, 1);
                CSProto.S2C_Msg_ReadFriendLetter_Ret _msgRet = (CSProto.S2C_Msg_ReadFriendLetter_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_ReadFriendLetter_Ret));
                
                    FriendModel.GetReadFriendLetterRet( _friendId, _msgRet );
                    
                    return 0;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RandomFrdMoodLbid_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _frdType;translator.Get(L, 1, out _frdType);
                FriendMood _mood;translator.Get(L, 2, out _mood);
                
                    int __cl_gen_ret = FriendModel.RandomFrdMoodLbid( _frdType, _mood );
                    LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RandomFrdRoleChat_xlua_st_(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FriendType _frdType;translator.Get(L, 1, out _frdType);
                int _chatIndex = LuaAPI.xlua_tointeger(L, 2);
                int _chatId = LuaAPI.xlua_tointeger(L, 3);
                
                FriendModel.RandomFrdRoleChat( _frdType, ref _chatIndex, ref _chatId );
                LuaAPI.xlua_pushinteger(L, _chatIndex);
                LuaAPI.xlua_pushinteger(L, _chatId);
                
                return 2;
            }
            catch(System.Exception __gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_OnGetFriendDataOver(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
                Action<bool, string> __cb_OnGetFriendDataOver = translator.GetDelegate<Action<bool, string>>(L, 2);
                if (__cb_OnGetFriendDataOver == null) {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }
            
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+")) 
                {
                    FriendModel.OnGetFriendDataOver += __cb_OnGetFriendDataOver;
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    FriendModel.OnGetFriendDataOver -= __cb_OnGetFriendDataOver;
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FriendModel.OnGetFriendDataOver!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_OnReadFriendPlotOver(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
                Action<bool, string> __cb_OnReadFriendPlotOver = translator.GetDelegate<Action<bool, string>>(L, 2);
                if (__cb_OnReadFriendPlotOver == null) {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }
            
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+")) 
                {
                    FriendModel.OnReadFriendPlotOver += __cb_OnReadFriendPlotOver;
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    FriendModel.OnReadFriendPlotOver -= __cb_OnReadFriendPlotOver;
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FriendModel.OnReadFriendPlotOver!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_OnReadFriendLetterOver(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
                Action<bool, string> __cb_OnReadFriendLetterOver = translator.GetDelegate<Action<bool, string>>(L, 2);
                if (__cb_OnReadFriendLetterOver == null) {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }
            
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+")) 
                {
                    FriendModel.OnReadFriendLetterOver += __cb_OnReadFriendLetterOver;
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    FriendModel.OnReadFriendLetterOver -= __cb_OnReadFriendLetterOver;
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FriendModel.OnReadFriendLetterOver!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _e_OnFeedFriendOevr(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int __gen_param_count = LuaAPI.lua_gettop(L);
                Action<bool, string> __cb_OnFeedFriendOevr = translator.GetDelegate<Action<bool, string>>(L, 2);
                if (__cb_OnFeedFriendOevr == null) {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }
            
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+")) 
                {
                    FriendModel.OnFeedFriendOevr += __cb_OnFeedFriendOevr;
                    return 0;
                }
                if(__gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    FriendModel.OnFeedFriendOevr -= __cb_OnFeedFriendOevr;
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to FriendModel.OnFeedFriendOevr!");
        }
	}
}
