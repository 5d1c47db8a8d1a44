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
    using Utils = XLua.Utils;
    public class TinyJSONJsonNodeTypeWrap 
    {
		
		
        static LuaCSFunction hos = null;
        public TinyJSONJsonNodeTypeWrap()
		{
		}
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(TinyJSON.JsonNode.Type);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(type, L, null, 14, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NULL", TinyJSON.JsonNode.Type.NULL);
			Utils.RegisterObject(L, translator, -4, "BOOL", TinyJSON.JsonNode.Type.BOOL);
			Utils.RegisterObject(L, translator, -4, "SHORT", TinyJSON.JsonNode.Type.SHORT);
			Utils.RegisterObject(L, translator, -4, "USHORT", TinyJSON.JsonNode.Type.USHORT);
			Utils.RegisterObject(L, translator, -4, "INT", TinyJSON.JsonNode.Type.INT);
			Utils.RegisterObject(L, translator, -4, "UINT", TinyJSON.JsonNode.Type.UINT);
			Utils.RegisterObject(L, translator, -4, "FLOAT", TinyJSON.JsonNode.Type.FLOAT);
			Utils.RegisterObject(L, translator, -4, "DOUBLE", TinyJSON.JsonNode.Type.DOUBLE);
			Utils.RegisterObject(L, translator, -4, "LONG", TinyJSON.JsonNode.Type.LONG);
			Utils.RegisterObject(L, translator, -4, "ULONG", TinyJSON.JsonNode.Type.ULONG);
			Utils.RegisterObject(L, translator, -4, "STRING", TinyJSON.JsonNode.Type.STRING);
			Utils.RegisterObject(L, translator, -4, "ARRAY", TinyJSON.JsonNode.Type.ARRAY);
			Utils.RegisterObject(L, translator, -4, "TABLE", TinyJSON.JsonNode.Type.TABLE);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    translator.PushTinyJSONJsonNodeType(L, (TinyJSON.JsonNode.Type)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    
				if(LuaAPI.xlua_is_eq_str(L, 1, "NULL"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.NULL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BOOL"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.BOOL);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SHORT"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.SHORT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "USHORT"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.USHORT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "INT"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.INT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UINT"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.UINT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "FLOAT"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.FLOAT);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DOUBLE"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.DOUBLE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LONG"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.LONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ULONG"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.ULONG);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "STRING"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.STRING);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ARRAY"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.ARRAY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "TABLE"))
				{
				    translator.PushTinyJSONJsonNodeType(L, TinyJSON.JsonNode.Type.TABLE);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for TinyJSON.JsonNode.Type!");
                }
			}
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for TinyJSON.JsonNode.Type! Expect number or string, got + " + lua_type);
            }
            return 1; 
        }
    }
}
