/*
 * Makes AreaPostcardItem usable from Lua. Lua gets the instance properties theme and frdType, each
 * readable and writable, a no-argument constructor, and the static factory Create on the class
 * table. Create is the only callback here without a target object: it reads its three arguments
 * from slots 1 to 3 and pushes the item that AreaPostcardItem.Create returns. Getters push one
 * value; setters assign the value in slot 2 to the field. Every callback reports C# exceptions to
 * Lua as errors.
 */
using System;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class AreaPostcardItemWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AreaPostcardItem);
			// The 0, 0, 2, 2 mean no metamethods, no methods, and the two getters and two setters
			// registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "theme", _g_get_theme);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "frdType", _g_get_frdType);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "theme", _s_set_theme);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "frdType", _s_set_frdType);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The class-level count is 2 here while the wrappers without a static function pass 1.
			// Keep it in step with the CLS_IDX registrations below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0); 
			
			// CLS_IDX puts Create on the class table, so Lua calls it with a dot:
			// AreaPostcardItem.Create(id, areaId, frdType). A colon call would shift every
			// argument by one slot.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Create", _m_Create_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AreaPostcardItem gen_ret = new AreaPostcardItem();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AreaPostcardItem constructor!");
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Create_xlua_st_(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                
                {
                    // Read with lua_toint64 to match the long parameter of Create.
                    long _frdInfoId = LuaAPI.lua_toint64(L, 1);
                    int _areaId = LuaAPI.xlua_tointeger(L, 2);
                    // The FriendType is read with translator.Get, the same way the frdType setter
                    // reads it.
                    FriendType _frdType;translator.Get(L, 3, out _frdType);
                    
                    AreaPostcardItem gen_ret = AreaPostcardItem.Create( _frdInfoId, _areaId, _frdType );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_theme(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                AreaPostcardItem gen_to_be_invoked = (AreaPostcardItem)translator.FastGetCSObj(L, 1);
                // theme is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.theme);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_frdType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                AreaPostcardItem gen_to_be_invoked = (AreaPostcardItem)translator.FastGetCSObj(L, 1);
                // frdType goes through the push made for FriendType.
                translator.PushFriendType(L, gen_to_be_invoked.frdType);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_theme(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AreaPostcardItem gen_to_be_invoked = (AreaPostcardItem)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the assigned value, e.g. item.theme = 4 makes theme 4.
                gen_to_be_invoked.theme = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_frdType(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
                AreaPostcardItem gen_to_be_invoked = (AreaPostcardItem)translator.FastGetCSObj(L, 1);
                // Reads the value the same way as the third argument of Create.
                FriendType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.frdType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
    }
}
