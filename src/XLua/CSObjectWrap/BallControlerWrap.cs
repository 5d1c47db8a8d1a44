/*
 * Exposes BallControler to Lua scripts through xLua. __Register fills an instance metatable with
 * five method callbacks, nine field getters and nine field setters, and makes a class table whose
 * constructor is __CreateInstance. Every callback does the same steps: it finds the
 * ObjectTranslator for the Lua state, reads the target object from stack slot 1, converts any
 * argument from slot 2, then calls or accesses the member and returns how many values it pushed.
 * Any C# exception is turned into a Lua error that carries the exception text, so C# failures
 * surface in the calling script.
 */
using System;

#pragma warning disable 414
#pragma warning disable 168
namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

/// <summary>
/// Holds only static callbacks and keeps no state; each callback looks up what it needs from the
/// Lua state pointer on every call.
/// </summary>
public class BallControlerWrap
{
	/// <summary>
	/// Builds both tables for BallControler in one pass; the RegisterFunc calls must fall between
	/// BeginObjectRegister and EndObjectRegister so they land in the instance metatable being
	/// built.
	/// </summary>
	public static void __Register(IntPtr L)
	{
		// The translator is tied to this Lua state L and maps between Lua userdata and the C#
		// objects they stand for.
		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		System.Type type = typeof(BallControler);
		// The 5, 9 and 9 here match the number of METHOD_IDX, GETTER_IDX and SETTER_IDX entries
		// registered below, so adding or removing a member means changing both places.
		Utils.BeginObjectRegister(type, L, translator, 0, 5, 9, 9, -1);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBallLv", _m_SetBallLv);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartMove", _m_StartMove);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartParabola", _m_StartParabola);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshScore", _m_RefreshScore);
		Utils.RegisterFunc(L, Utils.METHOD_IDX, "TakeDamage", _m_TakeDamage);
		// Getters are keyed by the Lua field name, so reading obj.ballLv in Lua runs
		// _g_get_ballLv.
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "ballLv", _g_get_ballLv);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "originalScore", _g_get_originalScore);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "score", _g_get_score);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "ballRadius", _g_get_ballRadius);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "xSpeed", _g_get_xSpeed);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "ySpeed", _g_get_ySpeed);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "yAcSpeed", _g_get_yAcSpeed);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "bParabola", _g_get_bParabola);
		Utils.RegisterFunc(L, Utils.GETTER_IDX, "bOriginal", _g_get_bOriginal);
		// Setters use the same names as the getters, so every field registered here can be both
		// read and assigned from Lua.
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "ballLv", _s_set_ballLv);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "originalScore", _s_set_originalScore);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "score", _s_set_score);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "ballRadius", _s_set_ballRadius);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "xSpeed", _s_set_xSpeed);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "ySpeed", _s_set_ySpeed);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "yAcSpeed", _s_set_yAcSpeed);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "bParabola", _s_set_bParabola);
		Utils.RegisterFunc(L, Utils.SETTER_IDX, "bOriginal", _s_set_bOriginal);
		Utils.EndObjectRegister(type, L, translator, null, null,
		null, null, null);

		// __CreateInstance becomes the constructor Lua calls through the class table; no static
		// getters or setters are registered.
		Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
		Utils.EndClassRegister(type, L, translator);
	}

	/// <summary>
	/// Marks the method as a native-callable Lua C function, which AOT builds need so the Lua
	/// runtime can call back into managed code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __CreateInstance(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int argc = LuaDLL.lua_gettop(L);
			// Only a stack holding exactly one value is accepted, so a constructor call with any
			// extra argument skips this branch and reaches the invalid-arguments error below.
			if(argc == 1)
			{
				BallControler gen_ret = new BallControler();
				// Pushes the new object as userdata so Lua gets a handle to it, and returns 1 as
				// the count of results.
				translator.Push(L, gen_ret);
				return 1;
			}
		}
		catch(System.Exception gen_e) {
			// luaL_error raises a Lua error and does not return normally; the return keeps the
			// compiler satisfied and follows the Lua C API habit.
			return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
		}
		// Reached when the argument count is not 1.
		return LuaDLL.luaL_error(L, "invalid arguments to BallControler constructor!");
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _m_SetBallLv(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 is the object the method was called on (obj:SetBallLv(n) passes obj first);
			// if it is not a BallControler, the cast throws and the catch turns that into a Lua
			// error.
			BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
			
			// The level comes from slot 2 as an integer; Lua is not asked to check that a number
			// was passed.
			int gen_param0 = LuaDLL.xlua_tointeger(L, 2);
			
			gen_to_be_invoked.SetBallLv( gen_param0 );
			
			

            // Returns 0 because SetBallLv produces no value for Lua.
            return 0;
        }
        catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _m_StartMove(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            
			
            
			// Takes no arguments from Lua; only the receiver in slot 1 is used.
			gen_to_be_invoked.StartMove(  );
            
			

            return 0;
        }
        catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _m_StartParabola(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            
			
            
			// Like StartMove, this passes nothing but the receiver.
			gen_to_be_invoked.StartParabola(  );
            
			

            return 0;
        }
        catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _m_RefreshScore(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            
			
            
			// Also uses only the receiver, and pushes nothing back.
			gen_to_be_invoked.RefreshScore(  );
            
			

            return 0;
        }
        catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _m_TakeDamage(IntPtr L)
	{
		try
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            
			
			int gen_param0 = LuaDLL.xlua_tointeger(L, 2);
			
            
			// The integer in slot 2 is the damage amount; the bool result goes back to Lua as a
			// boolean rather than a number.
			bool gen_ret = gen_to_be_invoked.TakeDamage( gen_param0 );
            LuaDLL.lua_pushboolean(L, gen_ret);
			
			

            // One result, the boolean pushed above.
            return 1;
        }
        catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
    }
    
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_ballLv(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Integer fields are pushed as Lua integers, so the script receives a whole number.
            LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.ballLv);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        // The return sits after the try block, so it runs only when the push succeeded; a failure
        // has already left through luaL_error.
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_originalScore(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.originalScore);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_score(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.score);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_ballRadius(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Float fields go through lua_pushnumber, which takes a double, so the float is
            // widened with no loss of value.
            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.ballRadius);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_xSpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.xSpeed);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_ySpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.ySpeed);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_yAcSpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.yAcSpeed);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_bParabola(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Bool fields map straight to Lua true or false.
            LuaDLL.lua_pushboolean(L, gen_to_be_invoked.bParabola);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _g_get_bOriginal(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            LuaDLL.lua_pushboolean(L, gen_to_be_invoked.bOriginal);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 1;
    }
    
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_ballLv(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Slot 2 holds the new value; slot 1 is the object whose field is assigned.
            gen_to_be_invoked.ballLv = LuaDLL.xlua_tointeger(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        // Setters give nothing back, so they return 0.
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_originalScore(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            gen_to_be_invoked.originalScore = LuaDLL.xlua_tointeger(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_score(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            gen_to_be_invoked.score = LuaDLL.xlua_tointeger(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_ballRadius(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // lua_tonumber yields a double, and the cast to float drops precision; for example 0.1
            // assigned from Lua is stored as the nearest float, about 0.100000001.
            gen_to_be_invoked.ballRadius = (float)LuaDLL.lua_tonumber(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_xSpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Same double-to-float narrowing as ballRadius, so a speed read back after being set
            // may differ in its last digits.
            gen_to_be_invoked.xSpeed = (float)LuaDLL.lua_tonumber(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_ySpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            gen_to_be_invoked.ySpeed = (float)LuaDLL.lua_tonumber(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_yAcSpeed(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            gen_to_be_invoked.yAcSpeed = (float)LuaDLL.lua_tonumber(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_bParabola(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // lua_toboolean follows Lua truthiness: only nil and false give false, so assigning 0
            // or an empty string from Lua sets the field to true.
            gen_to_be_invoked.bParabola = LuaDLL.lua_toboolean(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _s_set_bOriginal(IntPtr L)
    {
        try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            BallControler gen_to_be_invoked = (BallControler)translator.FastGetCSObj(L, 1);
            // Same truthiness rule as bParabola, and a missing argument (nil in slot 2) sets
            // false.
            gen_to_be_invoked.bOriginal = LuaDLL.lua_toboolean(L, 2);
        } catch(System.Exception gen_e) {
            return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
        }
        return 0;
    }
    
}
}
