/*
 * Exposes SignModel's static members to Lua. Instances get no methods; the class table receives
 * seven static-method callbacks and two event accessors. Lua calls them as SignModel.Name(...)
 * with no self, so stack arguments start at index 1. IsSignedToday and GetSignState push one
 * result, the two Ret wrappers pass an error code and a reply object in, and the _e_ functions add
 * or remove a Lua function on SignModel's GetSignInfoOver and SignOver events. Each callback turns
 * a C# exception into a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class SignModelWrap
    {
        public SignModelWrap()
        {
        }
        /// <summary>
        /// BeginObjectRegister with all-zero counts and no RegisterFunc calls leaves SignModel
        /// instances with no callable members in Lua. Everything is reached through the class table
        /// instead.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SignModel);
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            XLua.Utils.EndObjectRegister(type, L, translator, null, null
                , null, null, null);

            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 10, 0, 0);
            // Index -4 is the class table while BeginClassRegister is active, so each name here
            // becomes SignModel.Name in Lua.
            XLua.Utils.RegisterFunc(L, -4, "SendGetSignInfoReq", (XLua.LuaDLL.lua_CSFunction)_m_SendGetSignInfoReq_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "GetSignInfoRet", (XLua.LuaDLL.lua_CSFunction)_m_GetSignInfoRet_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "SendSignReq", (XLua.LuaDLL.lua_CSFunction)_m_SendSignReq_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "GetSignRet", (XLua.LuaDLL.lua_CSFunction)_m_GetSignRet_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "IsSignedToday", (XLua.LuaDLL.lua_CSFunction)_m_IsSignedToday_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "GetSignState", (XLua.LuaDLL.lua_CSFunction)_m_GetSignState_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "RefreshRandomLuck", (XLua.LuaDLL.lua_CSFunction)_m_RefreshRandomLuck_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "GetSignInfoOver", (XLua.LuaDLL.lua_CSFunction)_e_GetSignInfoOver);
            XLua.Utils.RegisterFunc(L, -4, "SignOver", (XLua.LuaDLL.lua_CSFunction)_e_SignOver);

            XLua.Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Accepts only a bare SignModel() call, where the class table is the single stack value.
        /// The resulting object is usable from Lua only as a value, since no instance methods are
        /// registered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {

                    SignModel gen_ret = new SignModel();
                    translator.Push(L, gen_ret);
                    return 1;
                }

            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SignModel constructor!");
        }

        /// <summary>
        /// No stack reads: a static call needs no self, and anything Lua passes is ignored. No
        /// translator is looked up because nothing is converted, and returning 0 gives Lua no
        /// results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendGetSignInfoReq_xlua_st_(System.IntPtr L)
        {
            try
            {
                
                {
                    
                    SignModel.SendGetSignInfoReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Lua passes the error code at index 1 and the reply object at index 2, as in
        /// SignModel.GetSignInfoRet(err, msg).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSignInfoRet_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                {
                    // A non-numeric or missing index 1 reads as 0.
                    int err = LuaAPI.xlua_tointeger(L, 1);
                    // GetObject asks the translator for a value of the reply type at index 2. If
                    // something incompatible comes back, the cast throws and the catch reports it.
                    CSProto.S2C_Msg_GetSignInfo_Ret _ret = (CSProto.S2C_Msg_GetSignInfo_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_GetSignInfo_Ret));
                    
                    SignModel.GetSignInfoRet( err, _ret );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendSignReq_xlua_st_(System.IntPtr L)
        {
            try
            {
                
                {
                    
                    SignModel.SendSignReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same two-argument layout as GetSignInfoRet, with the sign reply type at index 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSignRet_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                {
                    int err = LuaAPI.xlua_tointeger(L, 1);
                    CSProto.S2C_Msg_Sign_Ret _ret = (CSProto.S2C_Msg_Sign_Ret)translator.GetObject(L, 2, typeof(CSProto.S2C_Msg_Sign_Ret));
                    
                    SignModel.GetSignRet( err, _ret );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsSignedToday_xlua_st_(System.IntPtr L)
        {
            try
            {
                
                {
                    
                    bool __cl_gen_ret = SignModel.IsSignedToday(  );
                    // The bool goes back as a Lua boolean, and returning 1 tells Lua exactly one
                    // value was pushed.
                    LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSignState_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                {
                    
                    SignState __cl_gen_ret = SignModel.GetSignState(  );
                    // SignState goes through translator.Push, which chooses its Lua
                    // representation, whereas the bool above is pushed directly.
                    translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshRandomLuck_xlua_st_(System.IntPtr L)
        {
            try
            {
                
                {
                    
                    SignModel.RefreshRandomLuck(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Lua subscribes with SignModel.GetSignInfoOver("+", fn) and unsubscribes with
        /// SignModel.GetSignInfoOver("-", fn). Index 1 holds the operator string and index 2 the
        /// function, converted to Action&lt;bool, string&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_GetSignInfoOver(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            int gen_param_count = LuaAPI.lua_gettop(L);
            // The delegate is read before the operator is checked. So a second argument that
            // cannot become the delegate fails with the "#2 need" message, even when the operator
            // is also wrong.
            System.Action<bool, string> GetSignInfoOver = translator.GetDelegate<System.Action<bool, string>>(L, 2);
            if(GetSignInfoOver == null) {
                return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
            }
            
                // Exactly two arguments are required. Any other count, or an operator other than
                // "+" or "-", falls through to the invalid-arguments error below.
                if (gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "+"))
                {
                    
                    SignModel.GetSignInfoOver += GetSignInfoOver;
                    
                    return 0;
                }
                if (gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    
                    // -= only removes a delegate equal to one added earlier; if none matches, the
                    // event is left unchanged.
                    SignModel.GetSignInfoOver -= GetSignInfoOver;
                    
                    return 0;
                }
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SignModel.GetSignInfoOver!");
            
        }
        
        /// <summary>
        /// Same "+"/"-" protocol as GetSignInfoOver, with a handler taking a bool, a string and an
        /// Item.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _e_SignOver(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            int gen_param_count = LuaAPI.lua_gettop(L);
            System.Action<bool, string, Item> SignOver = translator.GetDelegate<System.Action<bool, string, Item>>(L, 2);
            if(SignOver == null) {
                return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string, Item>!");
            }
            
                if (gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "+"))
                {
                    
                    SignModel.SignOver += SignOver;
                    
                    return 0;
                }
                // Both branches return 0, so Lua gets no result from subscribing or unsubscribing.
                if (gen_param_count == 2&& LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    
                    SignModel.SignOver -= SignOver;
                    
                    return 0;
                }
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to SignModel.SignOver!");
            
        }
        
        
    }
}
