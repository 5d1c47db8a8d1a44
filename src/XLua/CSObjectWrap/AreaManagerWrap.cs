/*
 * Makes AreaManager usable from Lua through xLua. __Register builds the metatable for AreaManager
 * instances with seven methods and no properties, and a class table whose call creates a new
 * instance. Each _m_ callback follows the same path: it finds the ObjectTranslator tied to the Lua
 * state, reads the target object from stack slot 1 and any argument from slot 2, and calls the
 * matching AreaManager method. It then pushes any result and returns how many values it pushed.
 * Every callback catches C# exceptions and reports them to Lua as errors, so a failure never
 * leaves the callback as a managed exception.
 */
using System;
using System.Collections.Generic;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks and no fields; all state they need comes from the translator
    /// found through the Lua state pointer L.
    /// </summary>
    public class AreaManagerWrap 
    {
        /// <summary>
        /// Must run for a Lua state before Lua code can use AreaManager. The RegisterFunc calls
        /// write into the tables that BeginObjectRegister sets up, and EndObjectRegister finishes
        /// them, so the order Begin, Register, End must be kept.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AreaManager);
			// The 0, 7, 0, 0 match the metamethods, methods, getters and setters registered below.
			// Keep them in step when a registration is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			// These names are what Lua calls with colon syntax, e.g. mgr:Add(area). The colon puts
			// mgr in slot 1, which every _m_ callback reads as the target.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Remove", _m_Remove);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAreas", _m_GetAreas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAllAreas", _m_GetAllAreas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HighLightArea", _m_HighLightArea);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NormalShowAreas", _m_NormalShowAreas);
			
			
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Makes __CreateInstance run when Lua calls the AreaManager class table. The two zeros
            // match the absence of static getters and setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0); 
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A call AreaManager() from Lua arrives with only the class table on the stack, so
			    // a top of 1 means no constructor arguments were given. Any extra argument skips
			    // this branch and reaches the invalid-arguments error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AreaManager gen_ret = new AreaManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Turns a constructor exception into a Lua error that carries the exception text,
                // so Lua code can catch it with pcall.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count was wrong, e.g. AreaManager(5) gives a stack
            // top of 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AreaManager constructor!");
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    // Slot 1 must hold an AreaManager. If it holds another C# type, the cast
                    // throws InvalidCastException, which the catch below reports as a Lua error.
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    
                    
                        gen_to_be_invoked.Init(  );
                    
                    
                    
                    // Init has no result, so 0 values are reported back to Lua.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Add(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    // Unlike slot 1, the argument goes through GetObject with AreaObj as the
                    // expected type, so the translator is told what to convert the Lua value into.
                    AreaObj _areaObj = (AreaObj)translator.GetObject(L, 2, typeof(AreaObj));
                    
                    
                        gen_to_be_invoked.Add( _areaObj );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Remove(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    // Reads its argument exactly as Add does, so Lua passes the same kind of
                    // AreaObj value to both.
                    AreaObj _areaObj = (AreaObj)translator.GetObject(L, 2, typeof(AreaObj));
                    
                    
                        gen_to_be_invoked.Remove( _areaObj );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAreas(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    // Lua calls this as mgr:GetAreas(n); n is read from slot 2 as an int and
                    // passed on unchanged.
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    
                    
                        System.Collections.Generic.List<AreaObj> gen_ret = gen_to_be_invoked.GetAreas( type );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // One value is pushed, so Lua receives the list returned by GetAreas as the
                    // single return value.
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAllAreas(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    
                    
                        // Same shape as GetAreas but with no argument beyond the target in slot 1.
                        System.Collections.Generic.List<AreaObj> gen_ret = gen_to_be_invoked.GetAllAreas(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HighLightArea(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    // Takes the same integer argument in slot 2 that GetAreas takes.
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    
                    
                        gen_to_be_invoked.HighLightArea( type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NormalShowAreas(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaManager gen_to_be_invoked = (AreaManager)translator.FastGetCSObj(L, 1);
                    
                    
                        // No argument beyond the target is read, and nothing is returned to Lua.
                        gen_to_be_invoked.NormalShowAreas(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
		
		
		
    }
}
