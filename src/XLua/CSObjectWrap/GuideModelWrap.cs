/*
 * Exposes GuideModel's static members to Lua: four static methods and two events, all registered
 * on the class table and none on instances. The static method callbacks read their arguments
 * starting at slot 1, since there is no self, then call GuideModel and push any result. The event
 * callbacks take an operation string "+" or "-" in slot 1 and a Lua function converted to a
 * delegate in slot 2, and use them to subscribe or unsubscribe. Exceptions and unmatched argument
 * shapes become Lua errors.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class GuideModelWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(GuideModel);
            // All four object counts are zero because no instance members are registered for
            // GuideModel.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 7 is one more than the six functions registered below, matching the 1 GuideManager's
            // wrapper declares with none registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 7, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateRoleReq", _m_CreateRoleReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GuideFinishReq", _m_GuideFinishReq_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "PutPackToLuggage", _m_PutPackToLuggage_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CheckCanGuide", _m_CheckCanGuide_xlua_st_);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "OnCreateRole", _e_OnCreateRole);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "OnGuideFinish", _e_OnGuideFinish);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A call carrying only the class table constructs an instance; anything else
                // reaches the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    GuideModel gen_ret = new GuideModel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GuideModel constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CreateRoleReq_xlua_st_(System.IntPtr L)
        {
            try
            {
                string roleName = LuaAPI.lua_tostring(L, 1);
                // lua_toboolean treats every value except nil and false as true, so an omitted
                // second argument sends false.
                bool boy = LuaAPI.lua_toboolean(L, 2);
                GuideModel.CreateRoleReq(roleName, boy);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GuideFinishReq_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);

                // Overloads are chosen by argument count and type. For example,
                // GuideFinishReq(guide, 2) matches this branch with step 2, and
                // GuideFinishReq(guide) matches the next one with step 0.
                if (gen_param_count == 2 && translator.Assignable<GuideType>(L, 1) && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    GuideType guideType;
                    translator.Get(L, 1, out guideType);
                    int step = LuaAPI.xlua_tointeger(L, 2);
                    GuideModel.GuideFinishReq(guideType, step);
                    return 0;
                }
                // Any other count, a non-number second argument, or a first argument not
                // assignable to GuideType matches neither branch and reaches the error after the
                // try.
                if (gen_param_count == 1 && translator.Assignable<GuideType>(L, 1))
                {
                    GuideType guideType;
                    translator.Get(L, 1, out guideType);
                    GuideModel.GuideFinishReq(guideType);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GuideModel.GuideFinishReq!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_PutPackToLuggage_xlua_st_(System.IntPtr L)
        {
            try
            {
                GuideModel.PutPackToLuggage();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CheckCanGuide_xlua_st_(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GuideType guideType;
                // Unlike GuideFinishReq, this reads slot 1 with no check on argument count or
                // type.
                translator.Get(L, 1, out guideType);
                bool gen_ret = GuideModel.CheckCanGuide(guideType);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _e_OnCreateRole(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
                // The delegate is read and checked before the operation string, so a missing or
                // unconvertible function reports "#2 need..." even when slot 1 is wrong too.
                System.Action<bool, string> gen_delegate = translator.GetDelegate<System.Action<bool, string>>(L, 2);
                if (gen_delegate == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string>!");
                }

                // Exactly two arguments with "+" first adds the handler, and "-" removes it. Any
                // other string or count falls through to the invalid-arguments error.
                if (gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+"))
                {
                    GuideModel.OnCreateRole += gen_delegate;
                    return 0;
                }

                if (gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    GuideModel.OnCreateRole -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GuideModel.OnCreateRole!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _e_OnGuideFinish(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int gen_param_count = LuaAPI.lua_gettop(L);
                // Same "+"/"-" protocol as OnCreateRole, with a three-parameter delegate that also
                // receives the GuideType.
                System.Action<bool, string, GuideType> gen_delegate = translator.GetDelegate<System.Action<bool, string, GuideType>>(L, 2);
                if (gen_delegate == null)
                {
                    return LuaAPI.luaL_error(L, "#2 need System.Action<bool, string, GuideType>!");
                }

                // Handlers added here run on every OnGuideFinish raise, including the timeout and
                // failure paths that pass MainSence_Open_Grumbling_ as a fallback type.
                if (gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "+"))
                {
                    GuideModel.OnGuideFinish += gen_delegate;
                    return 0;
                }

                if (gen_param_count == 2 && LuaAPI.xlua_is_eq_str(L, 1, "-"))
                {
                    // Removal goes through the same event, so it only detaches a delegate that
                    // compares equal to one previously added.
                    GuideModel.OnGuideFinish -= gen_delegate;
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to GuideModel.OnGuideFinish!");
        }
    }
}
