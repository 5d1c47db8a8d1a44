/*
 * Exposes the static side of LocalNotification to Lua scripts run by xLua. __Register builds a
 * class table holding a no-argument constructor and six static functions, and adds no instance
 * members. Each bound function receives only the Lua state pointer, looks up that state's
 * ObjectTranslator, reads arguments by stack slot, picks one C# overload by testing slot count and
 * slot types in a fixed order, calls it and pushes any result back. The two send dispatchers
 * accept minimum counts and try long-based overloads before TimeSpan-based ones, while
 * CreateChannel needs an exact count; a C# exception or an unmatched call becomes a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static registration and dispatch code. Lua never receives an instance of this
    /// wrapper, only LocalNotification objects and the results of the static calls it forwards.
    /// </summary>
    public class LocalNotificationWrap 
    {
        /// <summary>
        /// Empty constructor. No member of the class uses instance state, so creating one has no
        /// effect on what is registered.
        /// </summary>
        public LocalNotificationWrap()
        {
        }
        
        /// <summary>
        /// Publishes LocalNotification into the given Lua state in two paired steps: the instance
        /// metatable is opened and closed first, then the class table is opened, filled with six
        /// static functions and closed. Each Begin call is matched by its End call on the same
        /// type, state and translator.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Finds the translator tied to this Lua state; each dispatcher below repeats this
            // lookup for the state it is called with, so registration and calls go through the
            // translator kept for that state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(LocalNotification);
		    // All the counts passed here are zero, so nothing from the instance side of
		    // LocalNotification (methods, fields, properties) is registered for Lua.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
		    
			
			// Closes the instance metatable with every callback argument null, in line with the
			// zero counts passed to BeginObjectRegister.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as its constructor callback; the
		    // RegisterFunc calls that follow add their functions to this table through
		    // Utils.CLS_IDX.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 7, 0, 0);
			
			
            
			// Each RegisterFunc binds a Lua-visible name to one static dispatcher. The quoted
			// string is the name Lua scripts call, so it must stay in step with those scripts,
			// while the C# method name after it can change freely.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendNotification", _m_SendNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendRepeatingNotification", _m_SendRepeatingNotification_xlua_st_);
            // CancelNotification, ClearNotifications and EnableNotifications dispatch to a single
            // C# signature each, with no overload selection, unlike the send functions above and
            // CreateChannel below.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CancelNotification", _m_CancelNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearNotifications", _m_ClearNotifications_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "EnableNotifications", _m_EnableNotifications_xlua_st_);
            // CreateChannel is bound like the others, but its dispatcher matches argument counts
            // exactly rather than by minimum, so optional trailing arguments work differently from
            // the send functions.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateChannel", _m_CreateChannel_xlua_st_);
            
            // Closes the class table opened by BeginClassRegister; it comes after the RegisterFunc
            // calls that fill that table.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks the method as a callback handed to native Lua code, which
        /// ahead-of-time compiled builds need in order to call a managed static method through a
        /// function pointer. Every dispatcher below carries the same attribute.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            
            // The try covers translator lookup, construction and the push, so an exception thrown
            // by the LocalNotification constructor is turned into a Lua error by the catch below.
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack holding exactly one value is accepted. With any other count the
                // block is skipped and control falls through to the invalid-arguments error, so
                // supplying any extra value to the constructor call fails.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // Only the parameterless LocalNotification constructor is bound; no other
                    // constructor is reachable from Lua through this callback.
                    LocalNotification __cl_gen_ret = new LocalNotification();
                    // Push hands the new object to Lua through the translator; the 1 returned next
                    // tells Lua that one result is on the stack.
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                // The exception is concatenated after a fixed prefix, so the Lua error text
                // carries the exception's ToString output, which includes its type, message and
                // stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when the stack count is not one and no exception was thrown; the message
            // names the constructor so the Lua error shows which binding refused the call.
            return LuaAPI.luaL_error(L, "invalid arguments to LocalNotification constructor!");
            
        }
        
        
        /// <summary>
        /// Lua entry for LocalNotification.SendNotification. It tests 24 candidate overloads in a
        /// fixed order and calls the first whose count and type checks all pass, in three families
        /// of eight: integer id with long fire time, TimeSpan fire time with no id, and integer id
        /// with TimeSpan. Within a family the longest form, with trailing actions, is tried first
        /// and each later branch drops the last parameter. Every matching branch pushes the integer
        /// SendNotification returns and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendNotification_xlua_st_(RealStatePtr L)
        {
            
		    // The try spans all 24 branches, so a failure in any slot read or in SendNotification
		    // itself reaches the single catch at the end.
		    try {
            
                // Looked up on every call because the callback receives only the raw state
                // pointer; the translator is needed for the Color32, TimeSpan and Action slots,
                // which plain Lua API reads cannot convert.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Number of values Lua passed. Branches compare it with >=, so extra trailing
                // values do not by themselves rule a branch out; values beyond the slots a branch
                // reads are ignored.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Longest id-and-long form. Slot 1 must be a Lua number, slot 2 a number or a
                // 64-bit integer, string slots nil or a Lua string (a number there is rejected),
                // and slots 6 to 8 real booleans (nil rejects). Slot 12 may be absent, reported as
                // LUA_TNONE, or assignable to Action; only slot 12 is tested, later action slots
                // are left to GetParams.
                if(__gen_param_count >= 11
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 12)))
                {
                    // xlua_tointeger converts the slot-1 number to a C# int; the type test above
                    // already guaranteed a Lua number here.
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    // lua_toint64 reads either a plain Lua number or a value lua_isint64 accepted,
                    // which is why the slot-2 test allows both kinds.
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    // A nil title passes the type test and reaches SendNotification as null; title
                    // and body are both nullable this way.
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    // Color32 is read by the translator into the out variable from whatever value
                    // Assignable<Color32> accepted at slot 5.
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    // The three flags in slots 6 to 8 were each required to be a Lua boolean, so
                    // these reads give exactly the Lua true or false, never a truthiness
                    // conversion of some other type.
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    // Large icon, channel id and small icon in slots 9 to 11 each accept nil,
                    // which arrives in C# as null.
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    // GetParams gathers the values from slot 12 up to the top of the stack into
                    // the array passed as the actions argument.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 12);
                    
                        // Calls the twelve-argument overload with id and long fire time; its int
                        // result is the only value handed back to Lua.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        // The returned int is pushed as a Lua integer, and the 1 returned below
                        // makes it the call's single result.
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same tests without the actions slot. A call of 12 or more values whose slot 12
                // is not an Action fails the branch above, then matches here if slots 1 to 11 fit;
                // the extra values are then ignored and no actions are passed.
                if(__gen_param_count >= 10
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    
                        // Calls the eleven-argument overload, ending at the small-icon string; no
                        // actions array is built on this path.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon: the slot tests run only to slot 10, and the ten-argument
                // overload is called with the channel id last.
                if(__gen_param_count >= 9
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    
                        // Channel id is the last argument here; a nil in slot 10 reaches
                        // SendNotification as null.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 9; nil there is accepted and passed on as
                // null.
                if(__gen_param_count >= 8
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    
                        // Calls the nine-argument overload, the last one in this family that takes
                        // a string after the flags.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans at slots 6 to 8 select the eight-argument overload. A nil or
                // number in any of those slots rejects this branch, and dispatch moves on to the
                // shorter forms.
                if(__gen_param_count >= 7
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    
                        // Flags for foreground display, sound and vibration are passed in the
                        // order they were read from slots 6, 7 and 8.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags from slots 6 and 7 and calls the
                // seven-argument overload without the vibration flag.
                if(__gen_param_count >= 6
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Example: SendNotification(5, 60000, "Hi", "Text", colour, true) passes 6 values.
                // Every branch above fails because it needs a boolean at slot 7 or later, which is
                // absent; this one checks slots 1 to 6, passes, and calls the six-argument
                // overload with showInFg true.
                if(__gen_param_count >= 5
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    
                        // Calls the six-argument overload, the shortest form that carries any
                        // flag.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Shortest id-and-long form: id, fire time, title, body and colour. Example: (5,
                // 60000, nil, "Text", colour) passes 5 values; the branches above fail on the
                // absent boolean at slot 6, and this one passes, so SendNotification gets a null
                // title.
                if(__gen_param_count >= 4
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    
                        // Last of the long-based forms; a call that fails here goes on to the
                        // TimeSpan families.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTime, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Start of the TimeSpan family with no id: slot 1 must be assignable to
                // System.TimeSpan, so every later slot sits one position lower than in the
                // branches above. These branches run only after all long-based forms failed, so an
                // argument list matching a long form never reaches them.
                if(__gen_param_count >= 10
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 11)))
                {
                    // The fire time is read as a TimeSpan through the translator from slot 1; no
                    // id is read on this path.
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 7);
                    string _largeIcon = LuaAPI.lua_tostring(L, 8);
                    string _channelId = LuaAPI.lua_tostring(L, 9);
                    string _smallIcon = LuaAPI.lua_tostring(L, 10);
                    // Actions are gathered from slot 11 upward here, one position earlier than in
                    // the id forms, because there is no id slot.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 11);
                    
                        // Calls the eleven-argument TimeSpan overload; its int result is pushed
                        // back the same way as in the long forms.
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same as the branch above without the actions slot; strings at slots 8 to 10 are
                // the large icon, channel id and small icon.
                if(__gen_param_count >= 9
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 7);
                    string _largeIcon = LuaAPI.lua_tostring(L, 8);
                    string _channelId = LuaAPI.lua_tostring(L, 9);
                    string _smallIcon = LuaAPI.lua_tostring(L, 10);
                    
                        // Calls the ten-argument TimeSpan overload ending at the small icon; no
                        // actions array is passed.
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon; checks run to the channel id at slot 9, which may be nil.
                if(__gen_param_count >= 8
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 7);
                    string _largeIcon = LuaAPI.lua_tostring(L, 8);
                    string _channelId = LuaAPI.lua_tostring(L, 9);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 8, with the three booleans in slots 5 to 7
                // all required.
                if(__gen_param_count >= 7
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 8) || LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 7);
                    string _largeIcon = LuaAPI.lua_tostring(L, 8);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans at slots 5 to 7 select the seven-argument TimeSpan overload; a
                // non-boolean in any of them moves dispatch to the shorter forms.
                if(__gen_param_count >= 6
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags in slots 5 and 6 and calls the six-argument
                // TimeSpan overload.
                if(__gen_param_count >= 5
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 6);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Only the foreground flag at slot 5 is read after the colour; the five-argument
                // TimeSpan overload is called.
                if(__gen_param_count >= 4
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 5);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Example: (span, "Hi", "Text", colour) passes 4 values. The branches above fail
                // on the absent boolean at slot 5, this one passes slots 1 to 4, and the
                // four-argument TimeSpan overload is called.
                if(__gen_param_count >= 3
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 4, out _mediumIconColour);
                    
                        // Shortest TimeSpan form: fire time, title, body and colour, with every
                        // flag left to the overload's own defaults.
                        int __cl_gen_ret = LocalNotification.SendNotification( _fireTimeSpan, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Third family: integer id at slot 1 followed by a TimeSpan at slot 2. It is tried
                // last, so a call whose slot 2 holds a Lua number is taken by the long family
                // first, and this family is reached only when slot 2 fails the number and 64-bit
                // tests.
                if(__gen_param_count >= 11
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 12)))
                {
                    // The id is read the same way as in the first family; only the fire-time slot
                    // differs.
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    // The fire time is read as a TimeSpan from slot 2 here, whereas the no-id
                    // family reads it from slot 1.
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    // Actions are gathered from slot 12 upward, as in the long form with an id.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 12);
                    
                        // Calls the twelve-argument overload taking id and TimeSpan; result pushed
                        // as an integer.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same checks without the actions slot; a 12th value that is not an Action is
                // ignored once this branch matches.
                if(__gen_param_count >= 10
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    
                        // Calls the eleven-argument id-and-TimeSpan overload ending at the small
                        // icon.
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon; the channel id at slot 10 is the last string read.
                if(__gen_param_count >= 9
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 9 after the three required booleans.
                if(__gen_param_count >= 8
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans in slots 6 to 8 select the eight-argument id-and-TimeSpan
                // overload.
                if(__gen_param_count >= 7
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags in slots 6 and 7 and calls the
                // seven-argument overload.
                if(__gen_param_count >= 6
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Only the foreground flag in slot 6 follows the colour; the six-argument overload
                // is called.
                if(__gen_param_count >= 5
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Shortest id-and-TimeSpan form. Example: (5, span, "Hi", "Text", colour) passes 5
                // values; the long family fails at slot 2, the no-id family fails at slot 1, the
                // longer forms here fail on the absent boolean at slot 6, and this branch calls
                // the five-argument overload.
                if(__gen_param_count >= 4
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    
                        int __cl_gen_ret = LocalNotification.SendNotification( _id, _fireTimeSpan, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                // Any exception from a translator read or from SendNotification itself ends here;
                // the Lua caller gets an error carrying the exception text instead of a return
                // value.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when none of the 24 branches matched; the message names SendNotification so
            // the Lua error shows which binding rejected the arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to LocalNotification.SendNotification!");
            
        }
        
        /// <summary>
        /// Lua entry for LocalNotification.SendRepeatingNotification. It follows the same plan as
        /// the SendNotification dispatcher, with one extra repeat-delay slot right after the fire
        /// time: 24 branches in three families of eight (id with long times, two TimeSpans with no
        /// id, id with two TimeSpans), longest form first, first full match wins. Every match
        /// pushes the returned int and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendRepeatingNotification_xlua_st_(RealStatePtr L)
        {
            
		    try {
            
                // Translator lookup per call, needed for the Color32, TimeSpan and Action slots.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Count of Lua values passed; compared with >= in every branch here, so trailing
                // extras do not on their own rule a branch out.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Longest id-and-long form: id at slot 1, fire time and repeat delay at slots 2
                // and 3, each a Lua number or a 64-bit integer, then strings, colour at slot 6,
                // three booleans at 7 to 9, three nullable strings at 10 to 12, and slot 13 either
                // absent or an Action.
                if(__gen_param_count >= 12
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 13)))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    // Both times are read with lua_toint64, so each may be a plain Lua number or a
                    // 64-bit integer value.
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    // Repeat delay comes from slot 3, directly after the fire time; swapping the
                    // two in a Lua call still passes the type tests because both slots accept the
                    // same kinds.
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    string _smallIcon = LuaAPI.lua_tostring(L, 12);
                    // GetParams gathers the values from slot 13 to the top of the stack into the
                    // actions array.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 13);
                    
                        // Calls the thirteen-argument repeating overload; the int it returns is
                        // pushed as the single Lua result.
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same tests without the actions slot; a call with a non-Action in slot 13 fails
                // the branch above and matches here if slots 1 to 12 fit.
                if(__gen_param_count >= 11
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    string _smallIcon = LuaAPI.lua_tostring(L, 12);
                    
                        // Calls the twelve-argument repeating overload ending at the small-icon
                        // string.
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon; the channel id at slot 11 is the last string read and may
                // be nil.
                if(__gen_param_count >= 10
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 10, which arrives as null when nil.
                if(__gen_param_count >= 9
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans at slots 7 to 9 select the nine-argument repeating overload; nil
                // in any of them rejects this branch.
                if(__gen_param_count >= 8
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags at slots 7 and 8 and calls the
                // eight-argument overload.
                if(__gen_param_count >= 7
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Only the foreground flag at slot 7 follows the colour; the seven-argument
                // overload is called.
                if(__gen_param_count >= 6
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Example: SendRepeatingNotification(7, 60000, 3600000, "Hi", "Text", colour)
                // passes 6 values. Every branch above needs a boolean at slot 7 or later and
                // fails, this one checks slots 1 to 6, and the six-argument overload runs with
                // fire time 60000 and repeat delay 3600000.
                if(__gen_param_count >= 5
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && ((LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 2)))
                    && ((LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 3)))
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    long _fireTime = LuaAPI.lua_toint64(L, 2);
                    long _repeatDelay = LuaAPI.lua_toint64(L, 3);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTime, _repeatDelay, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Start of the no-id family: slots 1 and 2 must both be assignable to
                // System.TimeSpan, and later slots shift down by one. Reached only after every
                // id-and-long form failed.
                if(__gen_param_count >= 11
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 12)))
                {
                    // Fire time and repeat delay are read through the translator from slots 1 and
                    // 2 in that order.
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    // Actions are gathered from slot 12 upward because this family has no id slot.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 12);
                    
                        // Calls the twelve-argument overload taking two TimeSpans; result pushed
                        // as an integer.
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same checks without the actions slot; small icon at slot 11 is the last value
                // read.
                if(__gen_param_count >= 10
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    string _smallIcon = LuaAPI.lua_tostring(L, 11);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon; channel id at slot 10 is the last string read.
                if(__gen_param_count >= 9
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    string _channelId = LuaAPI.lua_tostring(L, 10);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 9 after the three booleans at slots 6 to
                // 8.
                if(__gen_param_count >= 8
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 9) || LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TSTRING))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    string _largeIcon = LuaAPI.lua_tostring(L, 9);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans at slots 6 to 8 select the eight-argument two-TimeSpan overload.
                if(__gen_param_count >= 7
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags in slots 6 and 7 and calls the
                // seven-argument overload.
                if(__gen_param_count >= 6
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Only the foreground flag at slot 6 follows the colour; the six-argument overload
                // is called.
                if(__gen_param_count >= 5
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5)
                    && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TBOOLEAN)
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 6);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Example: (span, span, "Hi", "Text", colour) passes 5 values; the longer
                // two-TimeSpan forms fail on the absent boolean at slot 6, and this branch calls
                // the five-argument overload.
                if(__gen_param_count >= 4
                    && translator.Assignable<System.TimeSpan>(L, 1)
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 5))
                {
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 1, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 2, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 3);
                    string _body = LuaAPI.lua_tostring(L, 4);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 5, out _mediumIconColour);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Third family: integer id at slot 1 with TimeSpans at slots 2 and 3. Tried last,
                // so it is reached only when slot 2 or 3 fails the number and 64-bit tests of the
                // first family.
                if(__gen_param_count >= 12
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_type(L, 13) == LuaTypes.LUA_TNONE || translator.Assignable<LocalNotification.Action>(L, 13)))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    // Both TimeSpans are read through the translator, from slots 2 and 3 here
                    // rather than 1 and 2.
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    string _smallIcon = LuaAPI.lua_tostring(L, 12);
                    // Actions are gathered from slot 13 upward, as in the id-and-long form.
                    LocalNotification.Action[] _actions = translator.GetParams<LocalNotification.Action>(L, 13);
                    
                        // Calls the thirteen-argument overload with id and two TimeSpans.
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon, _actions );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Same checks without the actions slot; small icon at slot 12 is the last value
                // read.
                if(__gen_param_count >= 11
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 12) || LuaAPI.lua_type(L, 12) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    string _smallIcon = LuaAPI.lua_tostring(L, 12);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId, _smallIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Drops the small icon; channel id at slot 11 is the last string read.
                if(__gen_param_count >= 10
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 11) || LuaAPI.lua_type(L, 11) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    string _channelId = LuaAPI.lua_tostring(L, 11);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon, _channelId );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Ends at the large-icon string in slot 10.
                if(__gen_param_count >= 9
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 10) || LuaAPI.lua_type(L, 10) == LuaTypes.LUA_TSTRING))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    string _largeIcon = LuaAPI.lua_tostring(L, 10);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration, _largeIcon );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Three booleans at slots 7 to 9 select the nine-argument id-and-TimeSpan
                // overload.
                if(__gen_param_count >= 8
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 9) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 9);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound, _usesVibration );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Keeps the foreground and sound flags at slots 7 and 8 and calls the
                // eight-argument overload.
                if(__gen_param_count >= 7
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    bool _usesSound = LuaAPI.lua_toboolean(L, 8);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg, _usesSound );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Only the foreground flag at slot 7 follows the colour; the seven-argument
                // overload is called.
                if(__gen_param_count >= 6
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6)
                    && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TBOOLEAN)
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    bool _showInFg = LuaAPI.lua_toboolean(L, 7);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour, _showInFg );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                // Shortest id-and-TimeSpan repeating form: id, two TimeSpans, title, body and
                // colour, checked over slots 1 to 6.
                if(__gen_param_count >= 5
                    && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.TimeSpan>(L, 2)
                    && translator.Assignable<System.TimeSpan>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 6))
                {
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    System.TimeSpan _fireTimeSpan;translator.Get(L, 2, out _fireTimeSpan);
                    System.TimeSpan _repeatDelayTimeSpan;translator.Get(L, 3, out _repeatDelayTimeSpan);
                    string _title = LuaAPI.lua_tostring(L, 4);
                    string _body = LuaAPI.lua_tostring(L, 5);
                    UnityEngine.Color32 _mediumIconColour;translator.Get(L, 6, out _mediumIconColour);
                    
                        int __cl_gen_ret = LocalNotification.SendRepeatingNotification( _id, _fireTimeSpan, _repeatDelayTimeSpan, _title, _body, _mediumIconColour );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                // Any exception thrown while reading slots or inside SendRepeatingNotification is
                // turned into a Lua error here.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when none of the 24 repeating branches matched; the message names
            // SendRepeatingNotification.
            return LuaAPI.luaL_error(L, "invalid arguments to LocalNotification.SendRepeatingNotification!");
            
        }
        
        /// <summary>
        /// Lua entry for LocalNotification.CancelNotification. Unlike the send dispatchers it
        /// performs no count or type test and does no translator lookup; it reads slot 1 as the id
        /// and forwards it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelNotification_xlua_st_(RealStatePtr L)
        {
            
		    try {
            
                {
                    // The id is read directly from slot 1 with xlua_tointeger, with no preceding
                    // type test.
                    int _id = LuaAPI.xlua_tointeger(L, 1);
                    
                    LocalNotification.CancelNotification( _id );
                    
                    // Returns 0: CancelNotification produces no value, so nothing is pushed for
                    // the Lua caller.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Lua entry for LocalNotification.ClearNotifications; no stack slot is read, so any
        /// arguments passed from Lua are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearNotifications_xlua_st_(RealStatePtr L)
        {
            
		    try {
                
                {
                    
                    LocalNotification.ClearNotifications(  );
                    
                    // No result is pushed, so the Lua call returns nothing.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Lua entry for LocalNotification.EnableNotifications; no argument is read, and the bool
        /// the C# method returns becomes the single Lua result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnableNotifications_xlua_st_(RealStatePtr L)
        {
            
		    try {
                
                {
                    
                        bool __cl_gen_ret = LocalNotification.EnableNotifications(  );
                        // lua_pushboolean turns the C# bool into a Lua boolean, so Lua code can
                        // test the result directly.
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    // One value was pushed, hence the 1.
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Lua entry for LocalNotification.CreateChannel. It has six branches keyed on an exact
        /// argument count from 9 down to 4, each adding one trailing parameter to the shorter form,
        /// so an extra trailing value, even nil, changes which overload is called. Nothing is
        /// pushed, and every match returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateChannel_xlua_st_(RealStatePtr L)
        {
            
		    try {
                // The translator is needed here for the Color32, Importance and long[] slots.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Compared with == in every branch below, unlike the >= tests of the send
                // dispatchers.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Full form with 9 values: channel id, name and description as nullable strings,
                // light colour, show-lights boolean, nullable sound resource, Importance,
                // vibration boolean, and a vibration pattern at slot 9 assignable to long[].
                if(__gen_param_count == 9
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<LocalNotification.Importance>(L, 7)
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN
                    && translator.Assignable<long[]>(L, 9))
                {
                    // Channel id, name and description accept nil and reach CreateChannel as null.
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    bool _showLights = LuaAPI.lua_toboolean(L, 5);
                    string _soundResource = LuaAPI.lua_tostring(L, 6);
                    // Importance is read through the translator into the out variable from the
                    // value Assignable<LocalNotification.Importance> accepted at slot 7.
                    LocalNotification.Importance _importance;translator.Get(L, 7, out _importance);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    // GetObject returns an object that is cast to long[]; the cast matches the
                    // Assignable<long[]> test in the condition.
                    long[] _vibrationPattern = (long[])translator.GetObject(L, 9, typeof(long[]));
                    
                    // CreateChannel returns nothing, so the 0 below tells Lua there are no
                    // results.
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor, _showLights, _soundResource, _importance, _usesVibration, _vibrationPattern );
                    
                    
                    
                    return 0;
                }
                // Exactly 8 values: the full form without a vibration pattern.
                if(__gen_param_count == 8
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<LocalNotification.Importance>(L, 7)
                    && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    bool _showLights = LuaAPI.lua_toboolean(L, 5);
                    string _soundResource = LuaAPI.lua_tostring(L, 6);
                    LocalNotification.Importance _importance;translator.Get(L, 7, out _importance);
                    bool _usesVibration = LuaAPI.lua_toboolean(L, 8);
                    
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor, _showLights, _soundResource, _importance, _usesVibration );
                    
                    
                    
                    return 0;
                }
                // Exactly 7 values: ends at the Importance in slot 7, without the vibration flag.
                if(__gen_param_count == 7
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<LocalNotification.Importance>(L, 7))
                {
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    bool _showLights = LuaAPI.lua_toboolean(L, 5);
                    string _soundResource = LuaAPI.lua_tostring(L, 6);
                    LocalNotification.Importance _importance;translator.Get(L, 7, out _importance);
                    
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor, _showLights, _soundResource, _importance );
                    
                    
                    
                    return 0;
                }
                // Example: ("ch", "Name", nil, colour, true, nil) passes 6 values and lands here,
                // so CreateChannel receives a null description and a null sound resource; leaving
                // off the trailing nil gives 5 values and the branch below.
                if(__gen_param_count == 6
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN
                    && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING))
                {
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    bool _showLights = LuaAPI.lua_toboolean(L, 5);
                    string _soundResource = LuaAPI.lua_tostring(L, 6);
                    
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor, _showLights, _soundResource );
                    
                    
                    
                    return 0;
                }
                // Exactly 5 values: ends at the show-lights boolean in slot 5, which must be a
                // real boolean.
                if(__gen_param_count == 5
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4)
                    && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TBOOLEAN)
                {
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    bool _showLights = LuaAPI.lua_toboolean(L, 5);
                    
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor, _showLights );
                    
                    
                    
                    return 0;
                }
                // Exactly 4 values, the shortest form: three nullable strings and a light colour.
                // Fewer than 4 values, or more than 9, match no branch.
                if(__gen_param_count == 4
                    && (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<UnityEngine.Color32>(L, 4))
                {
                    string _channelID = LuaAPI.lua_tostring(L, 1);
                    string _name = LuaAPI.lua_tostring(L, 2);
                    string _description = LuaAPI.lua_tostring(L, 3);
                    UnityEngine.Color32 _lightColor;translator.Get(L, 4, out _lightColor);
                    
                    LocalNotification.CreateChannel( _channelID, _name, _description, _lightColor );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                // An exception from a translator read or from CreateChannel itself is reported to
                // Lua here.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the count is outside 4 to 9 or a slot fails its type test; the message
            // names CreateChannel.
            return LuaAPI.luaL_error(L, "invalid arguments to LocalNotification.CreateChannel!");
            
        }
        
    }
}
