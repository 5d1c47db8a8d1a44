/*
 * Exposes the TinyJSON parser's Errors enum to Lua, so scripts can name and compare parser error
 * codes. __Register puts eleven constants on the type's Lua table, from NONE through
 * OUT_OF_MEMORY, then adds __CastFrom. __CastFrom reads argument 1 and pushes one Errors value. A
 * Lua number is cast to the enum without range checking. A string is compared against the eleven
 * names in registration order, and the first match is pushed. Any other string or Lua type raises
 * a Lua error instead.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
            
namespace XLua.CSObjectWrap
{
    public class TinyJSONParserErrorsWrap 
    {
		public static void __Register(RealStatePtr L)
		{
			// The translator comes from the pool for this Lua state, and both registration and
			// __CastFrom use that same instance.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(TinyJSON.Parser.Errors);
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The 12 matches the eleven constants plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 12, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", TinyJSON.Parser.Errors.NONE);
			Utils.RegisterObject(L, translator, -4, "INVALID_CHAR", TinyJSON.Parser.Errors.INVALID_CHAR);
			Utils.RegisterObject(L, translator, -4, "INVALID_KEYWORD", TinyJSON.Parser.Errors.INVALID_KEYWORD);
			Utils.RegisterObject(L, translator, -4, "INVALID_ESCAPE_SEQUENCE", TinyJSON.Parser.Errors.INVALID_ESCAPE_SEQUENCE);
			Utils.RegisterObject(L, translator, -4, "INVALID_UNICODE_SEQUENCE", TinyJSON.Parser.Errors.INVALID_UNICODE_SEQUENCE);
			Utils.RegisterObject(L, translator, -4, "INVALID_NUMBER", TinyJSON.Parser.Errors.INVALID_NUMBER);
			Utils.RegisterObject(L, translator, -4, "NESTING_DEPTH_REACHED", TinyJSON.Parser.Errors.NESTING_DEPTH_REACHED);
			Utils.RegisterObject(L, translator, -4, "UNBALANCED_COLLECTION", TinyJSON.Parser.Errors.UNBALANCED_COLLECTION);
			Utils.RegisterObject(L, translator, -4, "EXPECTED_KEY", TinyJSON.Parser.Errors.EXPECTED_KEY);
			Utils.RegisterObject(L, translator, -4, "EXPECTED_COLON", TinyJSON.Parser.Errors.EXPECTED_COLON);
			Utils.RegisterObject(L, translator, -4, "OUT_OF_MEMORY", TinyJSON.Parser.Errors.OUT_OF_MEMORY);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom); 
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
         /// <summary>
         /// This static function is invoked from native Lua code, so the attribute is needed for
         /// AOT compilation.
         /// </summary>
         [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Because the cast performs no validation, an integer above the highest defined
				// code is pushed as an unnamed Errors value.
				translator.PushTinyJSONParserErrors(L, (TinyJSON.Parser.Errors)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				{
					// Comparison is sequential, so "OUT_OF_MEMORY" is found only after ten failed
					// tests, on the eleventh comparison.
					if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.NONE);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID_CHAR"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.INVALID_CHAR);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID_KEYWORD"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.INVALID_KEYWORD);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID_ESCAPE_SEQUENCE"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.INVALID_ESCAPE_SEQUENCE);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID_UNICODE_SEQUENCE"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.INVALID_UNICODE_SEQUENCE);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "INVALID_NUMBER"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.INVALID_NUMBER);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "NESTING_DEPTH_REACHED"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.NESTING_DEPTH_REACHED);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "UNBALANCED_COLLECTION"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.UNBALANCED_COLLECTION);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "EXPECTED_KEY"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.EXPECTED_KEY);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "EXPECTED_COLON"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.EXPECTED_COLON);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "OUT_OF_MEMORY"))
					{
						translator.PushTinyJSONParserErrors(L, TinyJSON.Parser.Errors.OUT_OF_MEMORY);
					}
					else
					{
						// Unknown names, including lowercase forms like "none" if comparison is
						// exact, produce this error.
						return LuaAPI.luaL_error(L, "invalid string for TinyJSON.Parser.Errors!");
					}
					
				}
			}
			else
			{
				// Tables, booleans, nil and other non-number, non-string values are rejected here,
				// and the message reports the Lua type.
				return LuaAPI.luaL_error(L, "invalid lua type for TinyJSON.Parser.Errors! Expect number or string, got + " + lua_type);
			}
			// Each successful branch pushed exactly one Errors value, so one result is returned to
			// Lua.
			return 1;
        }
    }
}
