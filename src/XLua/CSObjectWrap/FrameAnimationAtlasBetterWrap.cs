/*
 * Exposes FrameAnimationAtlasBetter to Lua through XLua. __Register fills tables of instance
 * methods, field getters and field setters, then installs a constructor on the class table. Each
 * instance callback below works the same way: it finds the ObjectTranslator bound to the Lua
 * state, takes the target object from stack slot 1, and calls or reads the matching member. It
 * then pushes any result and returns how many values it pushed. __Register has to run before Lua
 * code uses the type, or none of these names resolve. Exceptions inside any callback are turned
 * into Lua errors instead of unwinding into the native Lua call.
 */
using UnityEngine;
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks and the registration routine; nothing here keeps per-instance
    /// state.
    /// </summary>
    public class FrameAnimationAtlasBetterWrap
    {
        public FrameAnimationAtlasBetterWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            // The translator belongs to this Lua state and is handed to the begin and end calls,
            // so the registered callbacks can later convert between Lua values and C# objects.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(FrameAnimationAtlasBetter);
            // After the translator come the counts of metamethods, methods, getters and setters:
            // 0, 7, 7 and 7. These match the seven RegisterFunc calls in each group below, and the
            // final -1 is the type id. The call leaves on the stack the tables that the negative
            // indices below address.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 7, 7, 7, -1);
            // Index -3 addresses the method table, three slots below the top, so these seven names
            // become callable on an instance as obj:Name(...).
            XLua.Utils.RegisterFunc(L, 0 - 3, "Init", _m_Init);
            XLua.Utils.RegisterFunc(L, 0 - 3, "Play", _m_Play);
            XLua.Utils.RegisterFunc(L, 0 - 3, "Over", _m_Over);
            XLua.Utils.RegisterFunc(L, 0 - 3, "IsValide", _m_IsValide);
            XLua.Utils.RegisterFunc(L, 0 - 3, "GetAllTime", _m_GetAllTime);
            XLua.Utils.RegisterFunc(L, 0 - 3, "IsRunning", _m_IsRunning);
            XLua.Utils.RegisterFunc(L, 0 - 3, "Reset", _m_Reset);
            // Index -2 is the getter table, so reading obj.loop, for example, runs _g_get_loop.
            // Lua reaches each field only by these exact strings, so the spelling here, such as
            // dealyTime, is what Lua code must use.
            XLua.Utils.RegisterFunc(L, 0 - 2, "onCompleteCallback", _g_get_onCompleteCallback);
            XLua.Utils.RegisterFunc(L, 0 - 2, "uiSprite", _g_get_uiSprite);
            XLua.Utils.RegisterFunc(L, 0 - 2, "bRandom", _g_get_bRandom);
            XLua.Utils.RegisterFunc(L, 0 - 2, "loop", _g_get_loop);
            XLua.Utils.RegisterFunc(L, 0 - 2, "intervalTime", _g_get_intervalTime);
            XLua.Utils.RegisterFunc(L, 0 - 2, "dealyTime", _g_get_dealyTime);
            XLua.Utils.RegisterFunc(L, 0 - 2, "fixedSpName", _g_get_fixedSpName);
            // Index -1, the top of the stack, is the setter table. Assigning obj.loop = x runs
            // _s_set_loop with the object in slot 1 and x in slot 2.
            XLua.Utils.RegisterFunc(L, 0 - 1, "onCompleteCallback", _s_set_onCompleteCallback);
            XLua.Utils.RegisterFunc(L, 0 - 1, "uiSprite", _s_set_uiSprite);
            XLua.Utils.RegisterFunc(L, 0 - 1, "bRandom", _s_set_bRandom);
            XLua.Utils.RegisterFunc(L, 0 - 1, "loop", _s_set_loop);
            XLua.Utils.RegisterFunc(L, 0 - 1, "intervalTime", _s_set_intervalTime);
            XLua.Utils.RegisterFunc(L, 0 - 1, "dealyTime", _s_set_dealyTime);
            XLua.Utils.RegisterFunc(L, 0 - 1, "fixedSpName", _s_set_fixedSpName);
            // The null arguments supply no custom index, newindex or array handlers, so lookups
            // rely on the three tables filled above.
            XLua.Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);
            // Installs __CreateInstance as the function run when the class table is called from
            // Lua; the two zeros register no static getters or setters.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// The attribute lets an ahead-of-time compiled build pass this static method to native Lua
        /// as a callback, and every callback below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack holding exactly one value means the call carries nothing beyond the
                // class table itself, which is the only shape the parameterless constructor
                // accepts. Any other count falls through to the error at the end.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    FrameAnimationAtlasBetter gen_ret = new FrameAnimationAtlasBetter();
                    // Push wraps the new object for Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises a Lua error carrying the exception text, so a C# exception
                // never crosses into the native Lua frame.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when the argument count is not one; for example, calling the class table
            // with any argument ends here.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FrameAnimationAtlasBetter constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the instance because Lua passes self first for obj:Init(). A wrong
                // or missing self makes the cast or the call throw, which the catch turns into a
                // Lua error.
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Init(  );
                // Returns 0 because Init produces no value to push.
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Play(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // The count includes self, so obj:Play(fn) gives 2 and obj:Play() gives 1.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Assignable checks that slot 2 can become an Action before GetDelegate converts
                // it. obj:Play(5) has a count of 2 but fails this test, matches neither branch,
                // and reaches the invalid-arguments error below.
                if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                {
                    System.Action _cb = translator.GetDelegate<System.Action>(L, 2);
                    gen_to_be_invoked.Play( _cb );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    // With no callback in the call, Play receives null in place of an Action.
                    gen_to_be_invoked.Play( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument shape matched, since both branches return early.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to FrameAnimationAtlasBetter.Play!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Over(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Over(  );
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsValide(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                    
                    // The bool result is pushed as a Lua boolean, and 1 tells Lua that one value
                    // came back.
                    var gen_ret = gen_to_be_invoked.IsValide(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAllTime(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                    
                    var gen_ret = gen_to_be_invoked.GetAllTime(  );
                    // GetAllTime's result is pushed as a Lua number, giving one return value.
                    LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    return 1;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsRunning(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                    
                    // Same shape as IsValide: one bool result pushed and a count of 1 returned.
                    var gen_ret = gen_to_be_invoked.IsRunning(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    return 1;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Reset(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // Reset returns nothing, so the stack is left without results.
                gen_to_be_invoked.Reset(  );
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_onCompleteCallback(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // Push hands the stored Action to Lua as a value that Lua code can read back.
                translator.Push(L, gen_to_be_invoked.onCompleteCallback);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits after the try block, so it runs only when no exception
            // occurred; every getter below follows this shape.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_uiSprite(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.uiSprite);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_bRandom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // bRandom is pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.bRandom);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_loop(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.loop);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_intervalTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // The float is widened to a Lua number at its exact value, so a stored 0.1f reads
                // back in Lua as about 0.100000001.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.intervalTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_dealyTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.dealyTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_fixedSpName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // fixedSpName reaches Lua as a string through lua_pushstring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.fixedSpName);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_onCompleteCallback(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted into an Action that replaces the field, so
                // obj.onCompleteCallback = fn stores a delegate that calls fn.
                gen_to_be_invoked.onCompleteCallback = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment yields no value to Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_uiSprite(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // GetObject is told the target type, so the translator reads slot 2 as a UISprite
                // before the cast stores it.
                gen_to_be_invoked.uiSprite = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_bRandom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth: nil and false store false, and anything else
                // stores true, including the number 0.
                gen_to_be_invoked.bRandom = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_loop(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // Same truth rule as bRandom, so obj.loop = 0 sets loop to true.
                gen_to_be_invoked.loop = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_intervalTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, which is narrowed here to float. A slot-2 value
                // that Lua cannot read as a number yields 0, so obj.intervalTime = {} stores 0.
                gen_to_be_invoked.intervalTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_dealyTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // Same conversion as intervalTime: a numeric string such as "1.5" converts to 1.5,
                // because lua_tonumber accepts strings that read as numbers.
                gen_to_be_invoked.dealyTime = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_fixedSpName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FrameAnimationAtlasBetter gen_to_be_invoked = (FrameAnimationAtlasBetter)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as text, and that text replaces fixedSpName.
                gen_to_be_invoked.fixedSpName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
