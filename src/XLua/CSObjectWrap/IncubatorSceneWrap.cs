/*
 * Exposes IncubatorScene to Lua scripts through xLua: __Register fills the type's tables in a Lua
 * state with 54 instance methods, a constructor callback and one class constant, and each static
 * callback below is what Lua runs when a script calls the matching name. Each instance callback
 * follows one path: find the ObjectTranslator bound to the Lua state, take the receiver from stack
 * slot 1, read arguments from slot 2 upward, call the C# method, push any result and return how
 * many values were pushed. Exceptions thrown inside that path become Lua errors carrying the
 * exception text. Overloaded names pick a C# overload by argument count and Lua type, and raise an
 * error when no shape matches. The callbacks are only reachable in a given Lua state after
 * __Register has run against it.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using System.Collections.Generic;
using XLua;
using DG.Tweening;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own: every member is static, and the Lua state pointer passed to each
    /// callback is the only context. The translator is looked up again from that pointer on each
    /// call rather than cached.
    /// </summary>
    public class IncubatorSceneWrap 
    {
		/// <summary>
		/// Binds IncubatorScene into one Lua state in two blocks. The object-side block registers
		/// instance methods reached through a value's metatable. The class-side block builds the
		/// table Lua treats as the type itself, holding the constructor and the constant. Each
		/// Begin call leaves working tables on the Lua stack that its matching End call uses and
		/// removes, so the pairs must stay balanced and in this order.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			// Each Lua state has its own translator, which tracks the C# objects handed to that
			// state; the lookup keys on L, so registering into one state does nothing for another.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(IncubatorScene);
			// The 54 is the instance-method count and equals the number of RegisterFunc calls that
			// follow; the zeros before and after it mean no extra metamethods, property getters or
			// setters are registered here. Keep the 54 in step when a method entry is added or
			// removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 54, 0, 0,
                    -1);
			
			
            // Each string is the name Lua uses after the colon, for example scene:Init(); the Lua
            // name and the callback are paired only here, so renaming a C# method does not rename
            // its Lua entry.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Open", _m_Open);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Close", _m_Close);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnInit", _m_UnInit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ActiveBackground", _m_ActiveBackground);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshPage", _m_RefreshPage);
            // The eight entries from GetIncubatorInfo through GetGoodsCount take a flag and a
            // string after the receiver, plus a third value for three of them; their wrappers read
            // arguments by position and do not check Lua types.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIncubatorInfo", _m_GetIncubatorInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnLockIncubator", _m_UnLockIncubator);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpgradIncubator", _m_UpgradIncubator);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetIncubatorSprite", _m_SetIncubatorSprite);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HitEgg", _m_HitEgg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BreakIncubator", _m_BreakIncubator);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UseHammerToEgg", _m_UseHammerToEgg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGoodsCount", _m_GetGoodsCount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckGainSp", _m_CheckGainSp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UnlockIncu", _m_UnlockIncu);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectHammer", _m_SelectHammer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshHammerCount", _m_RefreshHammerCount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterHammerMode", _m_EnterHammerMode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ExitHammerMode", _m_ExitHammerMode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HammerClick", _m_HammerClick);
            // ShowHideHammerView, ShowEggDamage, ShakeScreen, ShowEggBarrage and RefreshEggMode
            // map to callbacks that choose among several C# overloads at call time, so one Lua
            // name covers all of that method's shapes.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowHideHammerView", _m_ShowHideHammerView);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshNowComponet", _m_RefreshNowComponet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshEggProgress", _m_RefreshEggProgress);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshEggCount", _m_RefreshEggCount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowEggDamage", _m_ShowEggDamage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShakeScreen", _m_ShakeScreen);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowEggDialog", _m_ShowEggDialog);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshEgg", _m_RefreshEgg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayPageChangeAnimation", _m_PlayPageChangeAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowEggBarrage", _m_ShowEggBarrage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClickComboContinue", _m_ClickComboContinue);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetCombo", _m_ResetCombo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshCombo", _m_RefreshCombo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshEggMode", _m_RefreshEggMode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowMode", _m_ShowMode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshLvName", _m_RefreshLvName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IncubatorLvUp", _m_IncubatorLvUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IncuLvUpSucc", _m_IncuLvUpSucc);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckEggSpeak", _m_CheckEggSpeak);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClickEgg", _m_ClickEgg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PutEgg", _m_PutEgg);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PlayClickEggAnimation", _m_PlayClickEggAnimation);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ConcealEgg", _m_ConcealEgg);
            // These names keep the underscores and mixed case of the C# members, because Lua looks
            // methods up by this literal string.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPageChange_incubator_drag_panel_dync", _m_OnPageChange_incubator_drag_panel_dync);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTab_mode_tab_root", _m_SetTab_mode_tab_root);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetTab_incubator_lv_root", _m_SetTab_incubator_lv_root);
            // These four, with CheckGainSp, are the only entries that return a value to Lua;
            // GetIncubatorInfo and GetGoodsCount return nothing despite their Get prefix.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetEggCountTran", _m_GetEggCountTran);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetProgressBar", _m_GetProgressBar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLvUpTran", _m_GetLvUpTran);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHammerTran", _m_GetHammerTran);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PutEggSingle", _m_PutEggSingle);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "HammerClickSingle", _m_HammerClickSingle);
			// Passing null for each hook means no C# indexer and no array-style access are
			// attached for IncubatorScene instances here.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the function Lua runs when a script calls the class table,
		    // as in IncubatorScene().
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// The constant is stored as the plain number 50 at registration, so Lua reads a fixed
			// value and a change to the C# side is not seen unless this literal changes too.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ProtectedClickEggTime", 50);
            
			// Finishes the class table begun above; the constructor and ProtectedClickEggTime are
			// reachable from Lua only after this has run.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Accepts only a call with no constructor arguments. Under Lua's call semantics the class
        /// table itself is the first stack value, so a top of 1 means IncubatorScene() with empty
        /// parentheses. IncubatorScene(5) gives a top of 2, skips the branch and falls through to
        /// the invalid-arguments error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    // The new object goes through the translator, which hands the script a
                    // userdata referring to it; returning 1 tells Lua that one result sits on the
                    // stack.
                    IncubatorScene gen_ret = new IncubatorScene();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error message carries
                // the exception type, message and stack trace; raising it through luaL_error turns
                // the C# failure into an ordinary Lua error on the script side.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count matched no constructor shape; an exception
            // inside the try never gets here, because the catch has already returned.
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Lua method syntax scene:Init() puts the receiver in slot 1, and FastGetCSObj turns it
        /// back into the C# object. Calling with a dot and no receiver leaves nothing usable in
        /// that slot, so the call fails and ends as a Lua error from the catch below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The explicit cast is the only type check on the receiver: a value in slot 1 that
			    // is not an IncubatorScene raises InvalidCastException, which the catch reports to
			    // Lua.
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
			    // Zero tells Lua that no results were pushed, so the script receives nothing from
			    // Init.
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Same shape as Init, with only the receiver and no result. Extra arguments a script
        /// passes are ignored, since this wrapper never reads past slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Open(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.Open(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Calls only Close. UnInit has its own entry further down, and neither wrapper calls the
        /// other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Close(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.Close(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Forwards to UnInit with no arguments and pushes nothing; the wrapper itself does not
        /// touch the translator's record of the object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.UnInit(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only call with no result; any arguments beyond slot 1 are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Refresh(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.Refresh(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads one flag from slot 2 by Lua truthiness rather than by checking that it is a
        /// boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ActiveBackground(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    // lua_toboolean follows Lua rules: only nil and false give false. The number 0
                    // and the string "false" both give true, and a missing argument reads as
                    // false.
                    bool active = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ActiveBackground( active );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads a page number from slot 2 and passes it on without checking its Lua type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshPage(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    // xlua_tointeger converts the Lua value to a C# int; no range check on the
                    // page happens in this wrapper.
                    int page = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.RefreshPage( page );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Returns nothing to Lua despite its name: the wrapper pushes no value and returns 0.
        /// Slots 2 to 4 are read in order as flag, string and number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetIncubatorInfo(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    // lua_tostring also accepts a Lua number and yields its text, so 12 and "12"
                    // reach the C# method as the same string.
                    string param = LuaAPI.lua_tostring(L, 3);
                    // The Lua number is a double narrowed to float, so values beyond about seven
                    // significant digits lose precision; 16777217 arrives as 16777216.
                    float time = (float)LuaAPI.lua_tonumber(L, 4);
                    
                    gen_to_be_invoked.GetIncubatorInfo( to_back, param, time );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads the flag from slot 2 by truthiness and the string from slot 3, then forwards both
        /// with nothing pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnLockIncubator(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    // Slot 3 is not checked for presence, so a call without it is not rejected by
                    // the wrapper.
                    string param = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.UnLockIncubator( to_back, param );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads the same flag and string pair as UnLockIncubator and forwards them unchanged; the
        /// Lua entry keeps the spelling UpgradIncubator, so scripts must use that exact name.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UpgradIncubator(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.UpgradIncubator( to_back, param );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Forwards a flag and a string taken from slots 2 and 3 and returns 0, so any effect of
        /// the call reaches Lua only as a side effect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetIncubatorSprite(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.SetIncubatorSprite( to_back, param );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Same flag-and-string shape; no result is pushed, so Lua gets nothing back from HitEgg.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HitEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.HitEgg( to_back, param );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Adds an integer read from slot 4 to the flag and string pair.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_BreakIncubator(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    // The value in slot 4 is checked for neither presence nor type before the
                    // call.
                    int tp_num = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.BreakIncubator( to_back, param, tp_num );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Flag from slot 2 and string from slot 3, forwarded as they are; nothing is returned to
        /// the script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UseHammerToEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.UseHammerToEgg( to_back, param );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Takes a Dictionary&lt;int, int&gt; in slot 4 besides the flag and string, and pushes no
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetGoodsCount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    bool to_back = LuaAPI.lua_toboolean(L, 2);
                    string param = LuaAPI.lua_tostring(L, 3);
                    // Reference-type arguments go through the translator's general GetObject
                    // conversion for the requested type instead of a primitive reader, and the
                    // result is cast to the dictionary type before use.
                    System.Collections.Generic.Dictionary<int, int> dict = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, 4, typeof(System.Collections.Generic.Dictionary<int, int>));
                    
                    gen_to_be_invoked.GetGoodsCount( to_back, param, dict );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// One of the value-returning entries: the C# bool is pushed as a Lua boolean, so a script
        /// can write if scene:CheckGainSp() then.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckGainSp(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    bool gen_ret = gen_to_be_invoked.CheckGainSp(  );
                    // The push must happen before the return, so that the count of 1 matches the
                    // value actually on the stack.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
			    return 1;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads show_count from slot 2 as an int. This entry is distinct from UnLockIncubator
        /// above, which takes a flag and a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnlockIncu(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int show_count = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.UnlockIncu( show_count );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Passes the index from slot 2 with no offset applied, so a script must supply it in
        /// whatever base SelectHammer uses.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SelectHammer(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int index = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SelectHammer( index );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only and returns nothing to the script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshHammerCount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshHammerCount(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// EnterHammerMode and ExitHammerMode are separate receiver-only entries. The wrappers keep
        /// no mode flag, so pairing the two calls is left to the calling script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_EnterHammerMode(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.EnterHammerMode(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only counterpart to EnterHammerMode, with no result pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ExitHammerMode(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ExitHammerMode(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only. HammerClickSingle near the end of the class is a separate entry, and this
        /// wrapper calls only HammerClick.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HammerClick(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.HammerClick(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Chooses between two C# overloads by inspecting the stack: the three-value shape is
        /// tested first, then the two-value shape, and anything else reaches the invalid-arguments
        /// error. For example, scene:ShowHideHammerView(true) has a top of 2 and calls the
        /// one-argument overload. scene:ShowHideHammerView(true, nil) has a top of 3 but a nil
        /// third slot, so both tests fail and Lua gets an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowHideHammerView(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
            
                
                // Unlike the unchecked wrappers, these branches require real booleans: passing 1
                // or "yes" does not count as true here and instead fails the type test.
                if(LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3))
                {
                    bool b = LuaAPI.lua_toboolean(L, 2);
                    // add_tween is read only after the type test above, so lua_toboolean sees a
                    // genuine boolean here and no truthiness coercion comes into play.
                    bool add_tween = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.ShowHideHammerView( b, add_tween );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 2))
                {
                    // Only the flag is read; the value of add_tween is left to the one-argument
                    // overload.
                    bool b = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ShowHideHammerView( b );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            // Sits outside the try block, so it runs only when no argument shape matched, never
            // after an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene.ShowHideHammerView!");
        }
        
        /// <summary>
        /// Receiver-only; the Lua name keeps the C# spelling RefreshNowComponet.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshNowComponet(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshNowComponet(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only call with no value pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshEggProgress(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshEggProgress(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only; RefreshEggProgress above is a separate entry that this wrapper does not
        /// call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshEggCount(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshEggCount(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Picks among three overloads by stack size, largest first: (grid_damage, anger),
        /// (grid_damage), then no arguments. Each branch checks that every argument it reads is a
        /// Lua number, so scene:ShowEggDamage(10, "5") matches no branch and raises the
        /// invalid-arguments error instead of coercing the string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowEggDamage(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
            
                
                if(LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    int grid_damage = LuaAPI.xlua_tointeger(L, 2);
                    int anger = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.ShowEggDamage( grid_damage, anger );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                {
                    // Only slot 2 is read; in this branch the stack holds exactly the receiver and
                    // grid_damage.
                    int grid_damage = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ShowEggDamage( grid_damage );
                    
                    
                    
                    return 0;
                }
                // The receiver alone gives a top of 1, which selects the parameterless overload.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    gen_to_be_invoked.ShowEggDamage(  );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene.ShowEggDamage!");
        }
        
        /// <summary>
        /// Same three-way dispatch as ShowEggDamage but with floats: strength and vibrato are read
        /// as Lua numbers and narrowed from double to float. scene:ShakeScreen(0.5) takes the
        /// second branch and leaves vibrato to the one-argument overload, while scene:ShakeScreen()
        /// takes the last branch.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShakeScreen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
            
                
                if(LuaAPI.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2) && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    float strength = (float)LuaAPI.lua_tonumber(L, 2);
                    float vibrato = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    gen_to_be_invoked.ShakeScreen( strength, vibrato );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                {
                    // A Lua integer such as 2 also has type LUA_TNUMBER, so it passes the test and
                    // arrives as 2.0f.
                    float strength = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.ShakeScreen( strength );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    gen_to_be_invoked.ShakeScreen(  );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene.ShakeScreen!");
        }
        
        /// <summary>
        /// Receiver-only with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowEggDialog(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ShowEggDialog(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only; RefreshEggMode and RefreshEggCount are separate entries, and this wrapper
        /// calls neither.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshEgg(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Takes no page argument, unlike RefreshPage and OnPageChange_incubator_drag_panel_dync,
        /// which read one from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PlayPageChangeAnimation(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.PlayPageChangeAnimation(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Two overloads: with an integer index in slot 2, or with none. Because of the number
        /// test, scene:ShowEggBarrage(nil) raises an error, since the nil gives a top of 2 with no
        /// number in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowEggBarrage(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
            
                
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                {
                    // im_idx is read only after the number test, so a string such as "3" never
                    // reaches this conversion.
                    int im_idx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ShowEggBarrage( im_idx );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    gen_to_be_invoked.ShowEggBarrage(  );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene.ShowEggBarrage!");
        }
        
        /// <summary>
        /// Receiver-only with no result pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ClickComboContinue(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ClickComboContinue(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// ResetCombo and RefreshCombo are separate receiver-only entries, and neither wrapper
        /// calls the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ResetCombo(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ResetCombo(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only; the wrapper returns 0 and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshCombo(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshCombo(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// fake_idx is optional. A number in slot 2 selects the one-argument overload, the bare
        /// receiver selects the parameterless one, and any other shape ends in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshEggMode(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
            
                
                if(LuaAPI.lua_gettop(L) == 2 && LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                {
                    // Read only once slot 2 is known to be a Lua number, so the conversion is not
                    // applied to a nil or a string.
                    int fake_idx = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.RefreshEggMode( fake_idx );
                    
                    
                    
                    return 0;
                }
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    gen_to_be_invoked.RefreshEggMode(  );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to IncubatorScene.RefreshEggMode!");
        }
        
        /// <summary>
        /// Reads i from slot 2 without a type test, so unlike the dispatching wrappers a missing or
        /// non-number argument is not rejected here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ShowMode(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int i = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ShowMode( i );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RefreshLvName(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.RefreshLvName(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// IncubatorLvUp and IncuLvUpSucc are separate entries without arguments; the wrappers do
        /// not link them, so calling one does not run the other from here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IncubatorLvUp(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.IncubatorLvUp(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only, returning nothing to the script.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IncuLvUpSucc(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.IncuLvUpSucc(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Returns 0 and pushes nothing despite the Check prefix, unlike CheckGainSp, so a script
        /// gets no boolean back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CheckEggSpeak(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.CheckEggSpeak(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only; PlayClickEggAnimation has its own entry, and this wrapper does not call
        /// it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ClickEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ClickEgg(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only. PutEggSingle near the end of the class is a separate entry.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PutEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.PutEgg(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PlayClickEggAnimation(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.PlayClickEggAnimation(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Receiver-only; nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ConcealEgg(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.ConcealEgg(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Reads a page number from slot 2 like RefreshPage; the Lua name carries the full C#
        /// member name, suffix included.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnPageChange_incubator_drag_panel_dync(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int page = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnPageChange_incubator_drag_panel_dync( page );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Tab index from slot 2, checked for neither type nor range before the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTab_mode_tab_root(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int i = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTab_mode_tab_root( i );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Same shape as SetTab_mode_tab_root: one int from slot 2 and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetTab_incubator_lv_root(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                {
                    int i = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetTab_incubator_lv_root( i );
                    
                    
                    
                    return 0;
                }
                
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Pushes the returned Transform through the translator, which gives Lua a reference to the
        /// same Unity object rather than a copy, and returns 1 for that single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetEggCountTran(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    UnityEngine.Transform gen_ret = gen_to_be_invoked.GetEggCountTran(  );
                    // The push must come before the return of 1; returning 1 with nothing pushed
                    // would hand Lua whatever value already sat on top of the stack.
                    translator.Push(L, gen_ret);
                    
                    
			    return 1;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Returns a Transform rather than a progress-bar component, as the declared type of
        /// gen_ret shows.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetProgressBar(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    UnityEngine.Transform gen_ret = gen_to_be_invoked.GetProgressBar(  );
                    translator.Push(L, gen_ret);
                    
                    
			    return 1;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Another Transform-returning entry; the count of 1 matches the single pushed value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetLvUpTran(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    UnityEngine.Transform gen_ret = gen_to_be_invoked.GetLvUpTran(  );
                    translator.Push(L, gen_ret);
                    
                    
			    return 1;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Same pattern as GetLvUpTran: call, push the Transform, return 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHammerTran(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    UnityEngine.Transform gen_ret = gen_to_be_invoked.GetHammerTran(  );
                    translator.Push(L, gen_ret);
                    
                    
			    return 1;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Separate entry from PutEgg; this wrapper calls only PutEggSingle.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PutEggSingle(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.PutEggSingle(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
        /// <summary>
        /// Separate entry from HammerClick; receiver-only, with no result pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_HammerClickSingle(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    IncubatorScene gen_to_be_invoked = (IncubatorScene)translator.FastGetCSObj(L, 1);
            
                
                    
                    gen_to_be_invoked.HammerClickSingle(  );
                    
                    
                    
			    return 0;
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
        }
        
		
		
		
		
    }
}
