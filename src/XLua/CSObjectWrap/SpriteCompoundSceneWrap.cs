/*
 * Exposes SpriteCompoundScene to Lua through xLua. __Register puts 34 instance method callbacks
 * and a constructor into the type's Lua tables. Each callback reads its arguments from the Lua
 * stack, calls the matching C# method and tells Lua how many values it pushed back. Every instance
 * callback treats stack slot 1 as the scene object, so Lua must use colon syntax such as
 * scene:Open(), and further arguments are read from slot 2 upward in parameter order. Any C#
 * exception thrown while converting arguments or running the method becomes a Lua error carrying
 * the exception text, so the calling script sees the failure.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state: the empty constructor does nothing, and every callback is static and finds
    /// its translator from the Lua state pointer it is given.
    /// </summary>
    public class SpriteCompoundSceneWrap 
    {
        
        public SpriteCompoundSceneWrap()
        {
        }
        
        /// <summary>
        /// Builds the Lua binding in two phases: the object phase fills the instance method table
        /// and the class phase installs __CreateInstance as the constructor. Each Begin must be
        /// paired with its End, because the registrations in between write into tables that Begin
        /// leaves on the Lua stack and End completes and pops.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator belongs to this Lua state and maps C# objects to Lua values for it,
			// so registration must use the one found for L rather than one from another state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SpriteCompoundScene);
			// The 34 equals the number of RegisterFunc calls below; keep the two in step when a
			// method is added or removed. The zero counts mean no metamethods, property getters or
			// setters are registered for this type.
			Utils.BeginObjectRegister(type, L, translator, 0, 34, 0, 0, -1);
			// The string is the key a Lua script looks up on an instance, kept apart from the C#
			// method name. Lua keys are case sensitive, so scene:init() would not find this entry.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshIncubatorNotice", _m_RefreshIncubatorNotice);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshOutdoorNotice", _m_RefreshOutdoorNotice);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshSurprise", _m_RefreshSurprise);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClickShowSp", _m_ClickShowSp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SpriteCompound", _m_SpriteCompound);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SpriteCompoundOver", _m_SpriteCompoundOver);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CompoundSprite", _m_CompoundSprite);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SpriteDragStart", _m_SpriteDragStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SpriteDragEnd", _m_SpriteDragEnd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SpriteLongPress", _m_SpriteLongPress);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshShowNum", _m_RefreshShowNum);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowLeftRightTouch", _m_ShowLeftRightTouch);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSpTakeBack", _m_ShowSpTakeBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideSpTakeBack", _m_HideSpTakeBack);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshSp", _m_RefreshSp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSpriteSceneBaseInfo", _m_GetSpriteSceneBaseInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowSprite", _m_ShowSprite);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeSpriteLocationOver", _m_ChangeSpriteLocationOver);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnSpeedUpSpriteOver", _m_OnSpeedUpSpriteOver);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReapSpriteOver", _m_OnReapSpriteOver);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitRandomSpAreaPos", _m_InitRandomSpAreaPos);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InstSprite", _m_InstSprite);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshSpriteStatus", _m_RefreshSpriteStatus);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MoveToIncubatorRoomImi", _m_MoveToIncubatorRoomImi);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIncubatorRoomTran", _m_GetIncubatorRoomTran);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterFeedingStatus", _m_EnterFeedingStatus);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshFeedingStatus", _m_RefreshFeedingStatus);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Banner2Normal", _m_Banner2Normal);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Banner2Sprite", _m_Banner2Sprite);
			
			
			// Null is passed for every extra handler, so no custom indexer or array indexer is
			// attached to instances of this type.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Makes __CreateInstance run when Lua calls the class table itself, as in
		    // SpriteCompoundScene(). Nothing is registered between this Begin and the End below,
		    // so Lua sees no static members.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The attribute marks the method as a native callback matching lua_CSFunction, which
        /// IL2CPP and other AOT builds need so native Lua can call it. Lua reaches this method
        /// through a call on the class table, and that call passes the table itself as argument 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack top of exactly 1 means only the class table was passed, with no
                // constructor arguments. SpriteCompoundScene(5) gives a top of 2, skips this
                // branch and reaches the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    
                    SpriteCompoundScene gen_ret = new SpriteCompoundScene();
                    // Pushing the new object and returning 1 tells Lua the call produced exactly
                    // one result.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error instead of returning normally. Concatenating the
                // exception calls its ToString, so the message also carries the C# stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when no branch matched and nothing threw, so the message names the
            // constructor rather than an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to SpriteCompoundScene constructor!");
            
        }
        
        
        /// <summary>
        /// Lua passes the scene as argument 1. The stack size is never checked, so extra arguments
        /// are ignored. Init returns nothing, so 0 results go back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // FastGetCSObj reads slot 1 as the wrapped C# object. A dot call such as
			    // scene.Init() leaves slot 1 empty, so the cast or the call below throws and the
			    // catch turns that into a Lua error.
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Has the same shape as the Init callback: only slot 1 is read and no results are
        /// returned. This layer enforces no order among Init, Open, Close and UnInit; any such rule
        /// is up to SpriteCompoundScene.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Open(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Open(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// An exception thrown inside Close reaches Lua as an error like any other. A Lua caller
        /// that must carry on afterwards has to wrap the call in pcall.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Close(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes straight through to UnInit with no check of the scene's current state. Any extra
        /// Lua arguments are dropped, as in the other no-argument callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs Refresh on the object in slot 1. Any value Lua passes after it is never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments beyond the scene and returns none.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshIncubatorNotice(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshIncubatorNotice(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Follows the same no-argument pattern as the other notice refresh and returns nothing to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshOutdoorNotice(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshOutdoorNotice(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls RefreshSurprise on the scene in slot 1 and pushes no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshSurprise(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshSurprise(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Receives one table-like argument in slot 2, which is handed to ClickShowSp as a
        /// Hashtable.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClickShowSp(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // GetObject converts argument 2 to a Hashtable by the translator's rules. A nil
                // argument arrives as null, and this callback does no null check before the call.
                System.Collections.Hashtable callback_result = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
            
            
                
                {
                    
                    gen_to_be_invoked.ClickShowSp( callback_result );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Uses the same Hashtable argument pattern as the click callback; slot 2 is the only
        /// argument read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpriteCompound(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                System.Collections.Hashtable callback_result = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
            
            
                
                {
                    
                    gen_to_be_invoked.SpriteCompound( callback_result );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes six arguments after the scene, read strictly by position from slots 2 to 7.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpriteCompoundOver(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false, so passing
                // 0 for _bMerge yields true.
                bool _bMerge = LuaAPI.lua_toboolean(L, 2);
                // lua_tostring gives null for nil and turns a number into its string form, so a
                // key passed as 42 arrives as "42".
                string _Key = LuaAPI.lua_tostring(L, 3);
                // The three ids are read with xlua_tointeger and no type check, so a missing
                // trailing argument reads as 0 instead of raising an error.
                int _ToLoc = LuaAPI.xlua_tointeger(L, 4);
                int _ToId = LuaAPI.xlua_tointeger(L, 5);
                int _ToTemplateId = LuaAPI.xlua_tointeger(L, 6);
                // The status comes from the translator's typed Get overload for SpriteSceneStatus,
                // and slot 7 is the last argument this callback reads.
                SpriteSceneStatus _SceneStatus;translator.Get(L, 7, out _SceneStatus);
                
                
                
                {
                    
                    gen_to_be_invoked.SpriteCompoundOver( _bMerge, _Key, _ToLoc, _ToId, _ToTemplateId, _SceneStatus );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes two sprite controls, a location and a scene status, read from slots 2 to 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CompoundSprite(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // Important comes from slot 2 and Minor from slot 3. Both have the same type, so
                // swapping them in Lua swaps them here with no error.
                SpriteControl _Important = (SpriteControl)translator.GetObject(L, 2, typeof(SpriteControl));
                SpriteControl _Minor = (SpriteControl)translator.GetObject(L, 3, typeof(SpriteControl));
                // Location is read without a type check, so nil or a non-numeric value reaches
                // CompoundSprite as 0.
                int _Location = LuaAPI.xlua_tointeger(L, 4);
                SpriteSceneStatus _SceneStatus;translator.Get(L, 5, out _SceneStatus);
                
                
                
                {
                    
                    gen_to_be_invoked.CompoundSprite( _Important, _Minor, _Location, _SceneStatus );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Has the same single-Hashtable shape as the other gesture callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpriteDragStart(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                System.Collections.Hashtable callback_result = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
            
            
                
                {
                    
                    gen_to_be_invoked.SpriteDragStart( callback_result );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads only slot 2 as the drag data. A nil value there reaches SpriteDragEnd as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpriteDragEnd(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                System.Collections.Hashtable callback_result = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
            
            
                
                {
                    
                    gen_to_be_invoked.SpriteDragEnd( callback_result );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes slot 2 to SpriteLongPress as a Hashtable, the same way as the drag callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SpriteLongPress(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                System.Collections.Hashtable callback_result = (System.Collections.Hashtable)translator.GetObject(L, 2, typeof(System.Collections.Hashtable));
            
            
                
                {
                    
                    gen_to_be_invoked.SpriteLongPress( callback_result );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Has no arguments beyond the scene and pushes no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshShowNum(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshShowNum(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one flag in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowLeftRightTouch(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // Any non-nil, non-false value turns the touch display on, so 0 and "" both count
                // as true.
                bool _bShow = LuaAPI.lua_toboolean(L, 2);
                
                
                {
                    
                    gen_to_be_invoked.ShowLeftRightTouch( _bShow );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only the scene. Pair it with HideSpTakeBack below; this callback keeps no state of
        /// its own between the two.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowSpTakeBack(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.ShowSpTakeBack(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Hides what ShowSpTakeBack showed; only slot 1 is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HideSpTakeBack(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.HideSpTakeBack(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls RefreshSp on the scene in slot 1 with no other input.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshSp(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.RefreshSp(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a flag and a key from slots 2 and 3. Nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSpriteSceneBaseInfo(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // is_query uses Lua truth rules, so only nil or false make it false; a nil key
                // reaches the method as null.
                bool is_query = LuaAPI.lua_toboolean(L, 2);
                string _Key = LuaAPI.lua_tostring(L, 3);
                
                
                {
                    
                    gen_to_be_invoked.GetSpriteSceneBaseInfo( is_query, _Key );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one SpriteCompoundItem in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShowSprite(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // The item is fetched by the translator as SpriteCompoundItem; nil arrives as
                // null.
                SpriteCompoundItem sprite = (SpriteCompoundItem)translator.GetObject(L, 2, typeof(SpriteCompoundItem));
                
                
                {
                    
                    gen_to_be_invoked.ShowSprite( sprite );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads four arguments after the scene: two flags, a key and an id.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ChangeSpriteLocationOver(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                bool _bShow = LuaAPI.lua_toboolean(L, 2);
                string _Key = LuaAPI.lua_tostring(L, 3);
                // arter_exist is the third argument and, like _bShow, counts as true for any value
                // except nil and false.
                bool arter_exist = LuaAPI.lua_toboolean(L, 4);
                int _Id = LuaAPI.xlua_tointeger(L, 5);
                
                
                {
                    
                    gen_to_be_invoked.ChangeSpriteLocationOver( _bShow, _Key, arter_exist, _Id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a flag, a key and a sprite id from slots 2 to 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnSpeedUpSpriteOver(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                bool _bShow = LuaAPI.lua_toboolean(L, 2);
                string _Key = LuaAPI.lua_tostring(L, 3);
                // The sprite id has no type check, so leaving it out gives 0.
                int _SpriteId = LuaAPI.xlua_tointeger(L, 4);
                
                
                {
                    
                    gen_to_be_invoked.OnSpeedUpSpriteOver( _bShow, _Key, _SpriteId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes five arguments after the scene; the object argument comes last, in slot 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnReapSpriteOver(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                bool _bShow = LuaAPI.lua_toboolean(L, 2);
                string _Key = LuaAPI.lua_tostring(L, 3);
                int _SpriteId = LuaAPI.xlua_tointeger(L, 4);
                int lianrixu_id = LuaAPI.xlua_tointeger(L, 5);
                // item is converted as a SpriteEnegyItem object, while the two integers before it
                // are read without type checks.
                SpriteEnegyItem item = (SpriteEnegyItem)translator.GetObject(L, 6, typeof(SpriteEnegyItem));
                
                
                {
                    
                    gen_to_be_invoked.OnReapSpriteOver( _bShow, _Key, _SpriteId, lianrixu_id, item );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes one SpriteControl in slot 2; a nil value reaches the method as null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitRandomSpAreaPos(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                SpriteControl sp = (SpriteControl)translator.GetObject(L, 2, typeof(SpriteControl));
                
                
                {
                    
                    gen_to_be_invoked.InitRandomSpAreaPos( sp );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two C# overloads share the one Lua name InstSprite. This callback chooses between them
        /// by counting stack slots, with self included, and by checking each argument's type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InstSprite(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the scene in slot 1, so the five-argument form gives 6 and
                // the four-argument form gives 5.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // For scene:InstSprite(parent, 3, 101, 2001, fn) the top is 6 and fn must be
                // convertible to Action<GameObject>. The number slots must hold real Lua numbers,
                // so a numeric string such as "3" fails this check.
                if(gen_param_count == 6&& translator.Assignable<UnityEngine.Transform>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<UnityEngine.GameObject>>(L, 6)) 
                {
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    int pos = LuaAPI.xlua_tointeger(L, 3);
                    int sp_id = LuaAPI.xlua_tointeger(L, 4);
                    int _SpriteTemplateId = LuaAPI.xlua_tointeger(L, 5);
                    // GetDelegate wraps the Lua value as a C# delegate, which InstSprite can store
                    // and invoke after this callback returns.
                    System.Action<UnityEngine.GameObject> action = translator.GetDelegate<System.Action<UnityEngine.GameObject>>(L, 6);
                    
                    gen_to_be_invoked.InstSprite( parent, pos, sp_id, _SpriteTemplateId, action );
                    
                    
                    
                    return 0;
                }
                // scene:InstSprite(parent, 3, 101, 2001) gives a top of 5 and lands here, calling
                // the overload without a callback.
                if(gen_param_count == 5&& translator.Assignable<UnityEngine.Transform>(L, 2)&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    UnityEngine.Transform parent = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                    int pos = LuaAPI.xlua_tointeger(L, 3);
                    int sp_id = LuaAPI.xlua_tointeger(L, 4);
                    int _SpriteTemplateId = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.InstSprite( parent, pos, sp_id, _SpriteTemplateId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when neither branch matched, for example with a top of 4 or a non-number in
            // slot 3.
            return LuaAPI.luaL_error(L, "invalid arguments to SpriteCompoundScene.InstSprite!");
        }
        
        /// <summary>
        /// Takes one sprite id in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshSpriteStatus(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                // The id is passed through unchanged; this callback checks no range.
                int sp_id = LuaAPI.xlua_tointeger(L, 2);
                
                
                {
                    
                    gen_to_be_invoked.RefreshSpriteStatus( sp_id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only the scene and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MoveToIncubatorRoomImi(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.MoveToIncubatorRoomImi(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This is the only instance callback here that returns a value to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIncubatorRoomTran(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // The Transform returned by the method is pushed as the single result, so this
                    // callback returns 1 where the other instance callbacks return 0.
                    UnityEngine.Transform gen_ret = gen_to_be_invoked.GetIncubatorRoomTran(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads one id from slot 2 without a type check, so a missing id becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EnterFeedingStatus(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                int _Id = LuaAPI.xlua_tointeger(L, 2);
                
                
                {
                    
                    gen_to_be_invoked.EnterFeedingStatus( _Id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Shares its argument handling with EnterFeedingStatus above: one integer id in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshFeedingStatus(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
                int _Id = LuaAPI.xlua_tointeger(L, 2);
                
                
                {
                    
                    gen_to_be_invoked.RefreshFeedingStatus( _Id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes only the scene; this callback keeps no banner state of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Banner2Normal(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Banner2Normal(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Counterpart of Banner2Normal; it likewise reads only slot 1 and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Banner2Sprite(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    SpriteCompoundScene gen_to_be_invoked = (SpriteCompoundScene)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Banner2Sprite(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
    }
}
