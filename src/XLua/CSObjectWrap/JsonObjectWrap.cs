    /*
     * Exposes the C# JsonObject type to Lua scripts through xLua. __Register fills the instance
     * side with 42 method callbacks, 8 field getters and a numeric-key indexer, then gives the
     * class table a constructor and two static functions. Each callback finds the ObjectTranslator
     * bound to the Lua state, reads its inputs from the Lua stack, calls the matching JsonObject
     * member, pushes any result and returns how many values it pushed. Overloaded members are
     * resolved at run time by testing argument count and Lua types in a fixed order, and the first
     * branch that fits is used. Any C# exception becomes a Lua error carrying the exception text,
     * and __Register must run before Lua code touches JsonObject.
     */
    using System;
    using UnityEngine;
    using System.Collections.Generic;
    using XLua;
    using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only holder with no fields, so all state lives in the JsonObject instances themselves
    /// and in the ObjectTranslator belonging to each Lua state.
    /// </summary>
    public class JsonObjectWrap 
    {
        /// <summary>
        /// Runs once for each Lua state that loads JsonObject. The Begin/End calls bracket two
        /// phases, and their order matters: instance entries (methods, getters, indexer) are
        /// registered first, then the class table with the constructor and static functions.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is specific to this Lua state; it converts between Lua stack values
			// and C# objects, and both registration phases need it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(JsonObject);
			// The trailing counts 0, 42, 8 and 0 match what is registered below: 42 RegisterFunc
			// calls into METHOD_IDX, 8 into GETTER_IDX, and no setters. Adding or removing an
			// entry means updating the matching count.
			Utils.BeginObjectRegister(type, L, translator, 0, 42, 8, 0);
			
			// The string is the Lua-visible key. Lua calls these with colon syntax, e.g.
			// obj:Str(), which puts obj in stack slot 1 where each callback reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Str", _m_Str);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "I", _m_I);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "L", _m_L);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "F", _m_F);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "D", _m_D);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "B", _m_B);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Count", _m_Count);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "list_at", _m_list_at);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "keys_at", _m_keys_at);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Merge", _m_Merge);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIndex", _m_GetIndex);
			// get_Item exposes the C# string indexer as an explicit method. Numeric indexing such
			// as obj[0] goes through __CSIndexer instead.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "get_Item", _m_get_Item);
			// Registering ToString by name lets Lua call obj:ToString() or obj:ToString(true)
			// directly and reach the overload dispatch in _m_ToString.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "print", _m_print);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddField", _m_AddField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetField", _m_SetField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetField", _m_GetField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HasField", _m_HasField);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Copy", _m_Copy);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsBool", _m_IsBool);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsInt", _m_IsInt);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsLong", _m_IsLong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsULong", _m_IsULong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsUInt", _m_IsUInt);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNumber", _m_IsNumber);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsString", _m_IsString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsArray", _m_IsArray);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsTable", _m_IsTable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsBool", _m_AsBool);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsInt", _m_AsInt);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsLong", _m_AsLong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsULong", _m_AsULong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsUInt", _m_AsUInt);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsFloat", _m_AsFloat);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsDouble", _m_AsDouble);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsString", _m_AsString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsArray", _m_AsArray);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AsTable", _m_AsTable);
            
			
			// Getters are lowercase field reads such as obj.count. They are distinct from the
			// uppercase methods registered above, e.g. obj:Count(), which call members instead of
			// reading fields.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "str", _g_get_str);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "i", _g_get_i);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "l", _g_get_l);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "f", _g_get_f);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "d", _g_get_d);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "b", _g_get_b);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "count", _g_get_count);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "keys", _g_get_keys);
            
			
			// __CSIndexer answers keys that are not among the registered names. The null arguments
			// after it register no new-index setter, so this wrapper adds no way to assign fields
			// from Lua.
			Utils.EndObjectRegister(type, L, translator, __CSIndexer, null
			, null, null, null);

		    // Class-level phase: __CreateInstance runs when Lua calls the class table, e.g.
		    // JsonObject() or JsonObject(true). The count 3 sizes the class-side entries, so keep
		    // it in step with the CLS_IDX registrations below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "IsValid", _m_IsValid_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StringJson", _m_StringJson_xlua_st_);
            
			// Closes the class table. From this point JsonObject and its static functions are
			// reachable from Lua.
			Utils.EndClassRegister(type, L, translator);
        }

		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua as a lua_CSFunction
		/// in ahead-of-time builds such as IL2CPP. Every callback below carries it for the same
		/// reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // The whole body is inside try so that a C# exception from any branch, including the
            // translator lookup, reaches Lua as an error and not as an unhandled managed
            // exception.
            try {
		        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Slot 1 holds the class table that was called, so constructor arguments start at
                // slot 2 and a top of 2 means one argument. Branches are tried top to bottom, and
                // the first whose count and types match builds the object.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<TinyJSON.JsonNode.Type>(L, 2))
				{
				    TinyJSON.JsonNode.Type _type;translator.Get(L, 2, out _type);
					
					var gen_ret = new JsonObject(_type);
					// Push converts the new object to a Lua value on the stack, and returning 1
					// makes it the single result of the constructor call.
					translator.Push(L, gen_ret);
				    return 1;
				}
				// A Lua boolean selects the bool constructor. No later branch accepts a boolean,
				// so its position in the chain does not change the outcome.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
				{
				    bool _boolean = LuaDLL.Lua.lua_toboolean(L, 2);
					
					var gen_ret = new JsonObject(_boolean);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// A Lua number is narrowed to float before the call. For example, 0.1 arrives as
				// the nearest float, which reads back as about 0.100000001490116.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
				    float _float = (float)LuaDLL.Lua.lua_tonumber(L, 2);
					
					var gen_ret = new JsonObject(_float);
					translator.Push(L, gen_ret);
				    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
				    double _double = LuaDLL.Lua.lua_tonumber(L, 2);
					
					var gen_ret = new JsonObject(_double);
					translator.Push(L, gen_ret);
				    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 2 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
				    int _int = LuaDLL.Lua.xlua_tointeger(L, 2);
					
					var gen_ret = new JsonObject(_int);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// lua_isint64 also admits an int64 value that is not a plain Lua number, so this
				// test is wider than the number-only tests above it.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
				{
				    long _long = LuaDLL.Lua.lua_toint64(L, 2);
					
					var gen_ret = new JsonObject(_long);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// A C# Dictionary<string, string> passed from Lua is handed to the constructor
				// that takes such a dictionary.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Dictionary<string, string>>(L, 2))
				{
					Dictionary<string, string> _dict = (Dictionary<string, string>)translator.GetObject(L, 2, typeof(Dictionary<string, string>));
					
					var gen_ret = new JsonObject(_dict);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// A top of 1 means only the class table is on the stack, so JsonObject() with no
				// arguments uses the parameterless constructor.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					var gen_ret = new JsonObject();
					translator.Push(L, gen_ret);
				    return 1;
				}
				// Two arguments, a string or nil followed by a boolean, select the (byte[], bool)
				// constructor. lua_tobytes yields the raw bytes of the Lua string as a managed
				// array, without text decoding.
				if(LuaDLL.Lua.lua_gettop(L) == 3 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
				{
					byte[] _bytes = LuaDLL.Lua.lua_tobytes(L, 2);
				    bool _number = LuaDLL.Lua.lua_toboolean(L, 3);
					
					var gen_ret = new JsonObject(_bytes, _number);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// One string or nil argument is read as raw bytes here. Any byte sequence stored
				// in the Lua string reaches the constructor unchanged.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					byte[] _bytes = LuaDLL.Lua.lua_tobytes(L, 2);
					
					var gen_ret = new JsonObject(_bytes);
					translator.Push(L, gen_ret);
				    return 1;
				}
				if(LuaDLL.Lua.lua_gettop(L) == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					string _value = LuaDLL.Lua.lua_tostring(L, 2);
					
					var gen_ret = new JsonObject(_value);
					translator.Push(L, gen_ret);
				    return 1;
				}
				// An existing TinyJSON.JsonNode argument is handed to the constructor that takes a
				// node.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<TinyJSON.JsonNode>(L, 2))
				{
					TinyJSON.JsonNode _json = (TinyJSON.JsonNode)translator.GetObject(L, 2, typeof(TinyJSON.JsonNode));
					
					var gen_ret = new JsonObject(_json);
					translator.Push(L, gen_ret);
				    return 1;
				}
				
				
				
			}
			catch(System.Exception gen_e) {
				// Exception.ToString includes the type, message and stack trace, so the Lua error
				// text carries all three. luaL_error raises the error on the Lua side.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when no branch matched. For example, JsonObject(1, 2) gives a top of 3 with
            // a number in slot 2, and the only three-slot branch needs a string or nil there.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JsonObject constructor!");
        }
		
		
		/// <summary>
		/// Fallback for obj[key] lookups that miss the registered names. When self is a JsonObject
		/// and the key is a number, it returns two values: true, then the result of the C# int
		/// indexer. For any other key it pushes only false, which reports the key as not handled.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		public static int __CSIndexer(RealStatePtr L)
		{
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
				if (translator.Assignable<JsonObject>(L, 1) && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
				{
				    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                    // xlua_tointeger reads the key as a C# int, and it is passed on unchanged.
                    // There is no shift between 1-based and 0-based numbering, so obj[0] asks the
                    // indexer for index 0.
                    int gen_index = LuaDLL.Lua.xlua_tointeger(L, 2);
					// The true flag is pushed before the value, so the flag sits below the result
					// on the stack. The return value 2 counts both.
					LuaDLL.Lua.lua_pushboolean(L, true);
					translator.Push(L, gen_to_be_invoked[gen_index]);
					
					return 2;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
			// Also reached for string keys that matched no registered name. Since string keys are
			// never handled here, a string lookup on the C# indexer has to use get_Item.
			LuaDLL.Lua.lua_pushboolean(L, false);
            return 1;
		}
		
		
		
		
		
        /// <summary>
        /// Static JsonObject.IsValid(value), called from Lua as JsonObject.IsValid(obj). There is
        /// no receiver, so the argument is in slot 1. It is read with GetObject, which goes through
        /// the translator's conversion to JsonObject instead of the raw fast path used for self in
        /// instance methods.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsValid_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_param_value = (JsonObject)translator.GetObject(L, 1, typeof(JsonObject));
                
                    var gen_ret = JsonObject.IsValid( gen_param_value );
                    // The bool result of IsValid becomes a Lua boolean, and the single return
                    // value is counted after the try block.
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            return 1;
        }
        
        /// <summary>
        /// obj:Str() returns Str() as a Lua string. FastGetCSObj reads the object behind the
        /// userdata in slot 1 without conversion, so the call expects colon syntax on a JsonObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Str(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.Str(  );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:I() pushes the int result with xlua_pushinteger, so Lua receives an integer value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_I(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.I(  );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:L() returns a long. lua_pushint64 keeps all 64 bits, which a double cannot do above
        /// 2^53; for example, 9007199254740993 would not survive as a double.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_L(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.L(  );
                        LuaDLL.Lua.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:F() returns a float, which lua_pushnumber widens to double. The widening is exact,
        /// so 0.1f shows in Lua as about 0.100000001490116 and not as 0.1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_F(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.F(  );
                        LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:D() pushes the double unchanged as a Lua number, so no precision is lost on this
        /// path.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_D(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.D(  );
                        LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:B() pushes the bool result as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_B(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.B(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:Count() calls the Count method and pushes its int. The count getter further down
        /// reads a separate lowercase field of the same name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Count(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.Count(  );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:list_at(i) reads the index as a C# int and pushes what list_at returns through the
        /// translator, which picks the Lua representation from the runtime type of the result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_list_at(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                int _index = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.list_at( _index );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:keys_at(i) pushes the string that keys_at returns. The index is passed to C# exactly
        /// as given.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_keys_at(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                int _index = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.keys_at( _index );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:Merge(s) passes the raw bytes of Lua string s to Merge and returns its bool result.
        /// It differs from MergeFrom, which takes the argument as a C# string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Merge(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                byte[] _bytes = LuaDLL.Lua.lua_tobytes(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.Merge( _bytes );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:MergeFrom(s) passes the argument as a C# string and pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                string _json = LuaDLL.Lua.lua_tostring(L, 2);
                
                {
                    gen_to_be_invoked.MergeFrom( _json );
                    
                    
                    
                    // Returning 0 tells Lua that no values were pushed, so a Lua caller that
                    // assigns the result gets nil.
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static JsonObject.StringJson(s), called as JsonObject.StringJson(s). With no receiver,
        /// the string is read from slot 1, and the result is pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StringJson_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                string _s = LuaDLL.Lua.lua_tostring(L, 1);
                
                    var gen_ret = JsonObject.StringJson( _s );
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// obj:GetIndex(i) is the method form of a position lookup. It calls GetIndex, while obj[i]
        /// through __CSIndexer calls the int indexer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetIndex(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                int _index = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.GetIndex( _index );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:get_Item(key) calls the C# string indexer obj[key]. __CSIndexer handles only numeric
        /// keys, so from Lua a string-keyed lookup goes through this method, e.g.
        /// obj:get_Item("name").
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_get_Item(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                string _key = LuaDLL.Lua.lua_tostring(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked[ _key ];
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:ToString() or obj:ToString(pretty). The stack top counts self, so 1 means no
        /// argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 1)
                {
                    
                        var gen_ret = gen_to_be_invoked.ToString(  );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Only a boolean selects the pretty overload. obj:ToString(1) matches neither
                // branch and ends in the invalid-arguments error below.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool _pretty = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.ToString( _pretty );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Also reached with more than one argument, e.g. obj:ToString(true, 1), because no
            // branch accepts a top of 3.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JsonObject.ToString!");
        }
        
        /// <summary>
        /// obj:print(pretty) or obj:print(). The value printed is returned as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_print(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The branch with a boolean argument is tested first. A non-boolean argument, as
                // in obj:print("x"), matches neither branch.
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool _pretty = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    var gen_ret = gen_to_be_invoked.print( _pretty );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1)
                {
                    
                    // With no argument, print is called with false, so compact output is the
                    // default.
                    var gen_ret = gen_to_be_invoked.print( false );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JsonObject.print!");
        }
        
        /// <summary>
        /// obj:AddField(...) chooses among 14 overloads by argument count and Lua types. One
        /// argument passes only a value, and two pass a name and a value. Branches run top to
        /// bottom and the first match wins, so within each count the order of the checks decides
        /// which overload receives a given Lua value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddField(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
            
                // The count includes self, so 2 means one Lua argument and 3 means two.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    // A Lua boolean can match only this branch among the one-argument cases,
                    // because the other tests look for numbers, strings, nil or a JsonObject.
                    bool _value = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                // lua_isint64 also admits an int64 value that is not a plain Lua number, so both
                // kinds satisfy this test.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 2)))
                {
                    long _value = LuaDLL.Lua.lua_toint64(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    double _value = LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    float _value = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int _value = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                // nil passes this test, so obj:AddField(nil) is sent to the string overload and
                // not to the JsonObject overload below.
                if(gen_param_count == 2&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _value = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.AddField( _value );
                    
                    
                    
                    return 0;
                }
                // Only a value that failed the boolean, number, int64, string and nil tests
                // reaches this check; another JsonObject userdata is the typical case.
                if(gen_param_count == 2&& translator.Assignable<JsonObject>(L, 2))
                {
                    JsonObject _obj = (JsonObject)translator.GetObject(L, 2, typeof(JsonObject));
                    
                    gen_to_be_invoked.AddField( _obj );
                    
                    
                    
                    return 0;
                }
                // From here on the name may be a string or nil. The value in slot 3 then selects
                // the overload, following the same order as the one-argument branches.
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    bool _value = LuaDLL.Lua.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaDLL.Lua.lua_isint64(L, 3)))
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    long _value = LuaDLL.Lua.lua_toint64(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    double _value = LuaDLL.Lua.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    float _value = (float)LuaDLL.Lua.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    int _value = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                // A nil value also matches here, so obj:AddField("k", nil) uses the (string,
                // string) overload and not the (string, JsonObject) one.
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    string _value = LuaDLL.Lua.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.AddField( _name, _value );
                    
                    
                    
                    return 0;
                }
                // Reached only when slot 3 failed the boolean, number, int64, string and nil
                // tests, so a JsonObject value here is nested under the given name.
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<JsonObject>(L, 3))
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    JsonObject _obj = (JsonObject)translator.GetObject(L, 3, typeof(JsonObject));
                    
                    gen_to_be_invoked.AddField( _name, _obj );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for zero arguments, for more than two, or when the first of two arguments is
            // neither string nor nil, e.g. obj:AddField(1, 2).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JsonObject.AddField!");
        }
        
        /// <summary>
        /// obj:Add(o) has one overload, so neither argument count nor type is checked before the
        /// call. Slot 2 is converted with GetObject and handed to Add.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Add(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                JsonObject _obj = (JsonObject)translator.GetObject(L, 2, typeof(JsonObject));
                
                {
                    gen_to_be_invoked.Add( _obj );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:SetField(key, o) chooses the int-index overload for a numeric key and the name
        /// overload for a string or nil key. In both cases the value must pass the JsonObject
        /// assignability check.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetField(RealStatePtr L)
        {
		    try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<JsonObject>(L, 3))
                {
                    // The numeric key is read as a C# int and passed on unchanged.
                    int _index = LuaDLL.Lua.xlua_tointeger(L, 2);
                    JsonObject _obj = (JsonObject)translator.GetObject(L, 3, typeof(JsonObject));
                    
                    gen_to_be_invoked.SetField( _index, _obj );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& translator.Assignable<JsonObject>(L, 3))
                {
                    string _name = LuaDLL.Lua.lua_tostring(L, 2);
                    JsonObject _obj = (JsonObject)translator.GetObject(L, 3, typeof(JsonObject));
                    
                    gen_to_be_invoked.SetField( _name, _obj );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the value fails the JsonObject check or the argument count is not two,
            // e.g. obj:SetField("k", 5).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to JsonObject.SetField!");
        }
        
        /// <summary>
        /// obj:GetField(name) reads slot 2 as a string without checking its type first, then pushes
        /// GetField's result through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetField(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                string _name = LuaDLL.Lua.lua_tostring(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.GetField( _name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:HasField(name) returns HasField's result as a Lua boolean, with the name read as a
        /// string from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HasField(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                string _name = LuaDLL.Lua.lua_tostring(L, 2);
                
                {
                    
                        var gen_ret = gen_to_be_invoked.HasField( _name );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:Clear() calls Clear on self and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:Copy() pushes the object that Copy returns. Lua then holds that returned object,
        /// separate from the self reference in slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Copy(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.Copy(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The Is* callbacks from here through IsTable each call one JsonObject predicate and push
        /// its bool. They read nothing beyond self, so extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsNull(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsNull(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsBool() pushes the IsBool predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsBool(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsBool(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsInt() pushes the IsInt predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsInt(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsInt(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsLong() pushes the IsLong predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsLong(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsLong(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsULong() pushes the IsULong predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsULong(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsULong(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsUInt() pushes the IsUInt predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsUInt(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsUInt(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsNumber() pushes the IsNumber predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsNumber(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsNumber(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsString() pushes the IsString predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsString(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsString(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsArray() pushes the IsArray predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsArray(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsArray(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:IsTable() pushes the IsTable predicate as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsTable(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.IsTable(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The As* callbacks each push one conversion result, using the pusher that fits its C#
        /// type. AsBool pushes a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsBool(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsBool(  );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsInt() pushes the int result as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsInt(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsInt(  );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsLong() pushes the long with lua_pushint64, so values beyond 2^53 keep every bit.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsLong(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsLong(  );
                        LuaDLL.Lua.lua_pushint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsULong() uses lua_pushuint64 so that values above the long range survive. For
        /// example, 18446744073709551615 fits neither a long nor, exactly, a double.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsULong(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsULong(  );
                        LuaDLL.Lua.lua_pushuint64(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsUInt() uses xlua_pushuint, which carries the full uint range up to 4294967295;
        /// that is above the int maximum of 2147483647.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsUInt(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsUInt(  );
                        LuaDLL.Lua.xlua_pushuint(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsFloat() widens the float to double for lua_pushnumber, exactly, so the float's
        /// rounding shows in Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsFloat(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsFloat(  );
                        LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsDouble() pushes the double unchanged as a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsDouble(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsDouble(  );
                        LuaDLL.Lua.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsString() pushes the conversion result as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsString(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsString(  );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsArray() pushes its result through the translator, which chooses the Lua
        /// representation from the runtime type of the returned object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsArray(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsArray(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// obj:AsTable() also pushes through the translator, so what Lua receives depends on the
        /// runtime type that AsTable returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AsTable(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
            
                {
                    
                        var gen_ret = gen_to_be_invoked.AsTable(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter for obj.str. It reads the str field directly, with no method call, and pushes it
        /// as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_str(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.str);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.i. It reads the int field and pushes it as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_i(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.i);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.l. It pushes the long field with lua_pushint64 so that all 64 bits are
        /// kept.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_l(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.l);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.f. It widens the float field to double for lua_pushnumber.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_f(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.f);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.d. It pushes the double field unchanged.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_d(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.d);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.b. It pushes the bool field as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_b(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.b);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.count. It reads the lowercase count field, which is separate from the
        /// Count() method exposed above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_count(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.count);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for obj.keys. The field is pushed through the translator, so its Lua form follows
        /// the field's runtime type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_keys(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    JsonObject gen_to_be_invoked = (JsonObject)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.keys);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value, the field, is returned. Any exception while reading it has
            // already been raised as a Lua error in the catch block.
            return 1;
        }
        
		
		
    }
}
