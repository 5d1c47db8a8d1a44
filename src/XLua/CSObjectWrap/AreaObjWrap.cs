/*
 * Makes AreaObj usable from Lua. Lua gets seven instance methods, a no-argument constructor, and
 * the fields depth, areaType and coll2D as properties that can be both read and written. Method
 * callbacks read the target from slot 1 and at most one argument from slot 2, call AreaObj, and
 * push the result with a push suited to its type: Vector2 through PushUnityEngineVector2 and bool
 * through lua_pushboolean. Getter callbacks push one value and return 1. Setter callbacks read the
 * new value from slot 2, assign it and return 0. Every callback catches C# exceptions and reports
 * them to Lua as errors.
 */
using System;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class AreaObjWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AreaObj);
			// The 0, 7, 3, 3 match no metamethods, seven methods, three getters and three setters
			// registered below. Keep them in step with the registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RandomPos", _m_RandomPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RandomPosInScreen", _m_RandomPosInScreen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OverlapPoint", _m_OverlapPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "NearestPoint", _m_NearestPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowRed", _m_ShowRed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowBlue", _m_ShowBlue);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowHighLight", _m_ShowHighLight);
			
			
			// A getter and a setter share the same key. For example, reading area.depth runs
			// _g_get_depth, and area.depth = 2 runs _s_set_depth.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "depth", _g_get_depth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "areaType", _g_get_areaType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coll2D", _g_get_coll2D);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "depth", _s_set_depth);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "areaType", _s_set_areaType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "coll2D", _s_set_coll2D);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Makes __CreateInstance run when Lua calls the AreaObj class table. No static getters
			// or setters are registered.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0); 
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The class table is the only stack value when AreaObj() is called with no
			    // arguments, so any argument sends control to the error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AreaObj gen_ret = new AreaObj();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when arguments were given, e.g. AreaObj(1) has a stack top of 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AreaObj constructor!");
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandomPos(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    
                    
                        UnityEngine.Vector2 gen_ret = gen_to_be_invoked.RandomPos(  );
                        // The Vector2 result goes through the push made for that struct type
                        // rather than the general Push, and 1 result is reported.
                        translator.PushUnityEngineVector2(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandomPosInScreen(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    
                    
                        // Same path as RandomPos: no argument is read, and one Vector2 is pushed.
                        UnityEngine.Vector2 gen_ret = gen_to_be_invoked.RandomPosInScreen(  );
                        translator.PushUnityEngineVector2(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OverlapPoint(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    // translator.Get reads a Vector2 from slot 2 into an out variable. It is the
                    // reading counterpart of the Vector2 push used for results.
                    UnityEngine.Vector2 worldPoint;translator.Get(L, 2, out worldPoint);
                    
                    
                        bool gen_ret = gen_to_be_invoked.OverlapPoint( worldPoint );
                        // lua_pushboolean gives Lua a real boolean, so area:OverlapPoint(p) can be
                        // used directly in an if.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NearestPoint(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    // Reads its Vector2 argument the same way as OverlapPoint, and returns a
                    // Vector2 the same way as RandomPos.
                    UnityEngine.Vector2 pos;translator.Get(L, 2, out pos);
                    
                    
                        UnityEngine.Vector2 gen_ret = gen_to_be_invoked.NearestPoint( pos );
                        translator.PushUnityEngineVector2(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowRed(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    // lua_toboolean follows Lua truth rules. nil, false or a missing argument give
                    // false, and every other value, including 0, gives true. For example,
                    // area:ShowRed(0) passes true.
                    bool isShow = LuaAPI.lua_toboolean(L, 2);
                    
                    
                        gen_to_be_invoked.ShowRed( isShow );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowBlue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    // Same truth rules as ShowRed: area:ShowBlue() with no argument passes false.
                    bool isShow = LuaAPI.lua_toboolean(L, 2);
                    
                    
                        gen_to_be_invoked.ShowBlue( isShow );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowHighLight(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                
                {
                    // Takes no argument beyond the target in slot 1.
                    AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                    
                    
                        gen_to_be_invoked.ShowHighLight(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_depth(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // depth is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.depth);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the push inside the try succeeded. On an exception, the catch
            // returns instead.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_areaType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // areaType is a SpriteAreaType and goes through the push made for that type.
                translator.PushSpriteAreaType(L, gen_to_be_invoked.areaType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_coll2D(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // coll2D is handed to Lua through the general object push.
                translator.Push(L, gen_to_be_invoked.coll2D);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_depth(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // Slot 1 holds the AreaObj and slot 2 the assigned value. For example, area.depth
                // = 3 makes depth 3.
                gen_to_be_invoked.depth = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_areaType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // Reads the SpriteAreaType with translator.Get, the reading counterpart of
                // PushSpriteAreaType in the getter.
                SpriteAreaType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.areaType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_coll2D(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AreaObj gen_to_be_invoked = (AreaObj)translator.FastGetCSObj(L, 1);
                // The collider is read with GetObject given the Collider2D type, the same way
                // AreaManager callbacks read an AreaObj.
                gen_to_be_invoked.coll2D = (UnityEngine.Collider2D)translator.GetObject(L, 2, typeof(UnityEngine.Collider2D));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no result for Lua, so it returns 0.
            return 0;
        }
        
        
    }
}
