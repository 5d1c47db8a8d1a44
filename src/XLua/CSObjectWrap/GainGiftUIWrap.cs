/*
 * Binds nine GainGiftUI instance methods and a no-argument constructor for Lua. Each bound method
 * reads its receiver from stack slot 1 and its arguments from slot 2 onward, then calls the C#
 * method. Each bound method returns 0 because none pushes a result. Refresh alone chooses between
 * two C# overloads, using the argument count and the argument types. Exceptions thrown on the C#
 * side reach Lua as errors containing the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    public class GainGiftUIWrap
    {
        public GainGiftUIWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(GainGiftUI);
            // The counts 0, 9, 0, 0 put nine entries in the method table, which sits at slot -3
            // beneath the empty getter and setter tables; hence the -3 in each RegisterFunc below.
            // Each name string is the exact key that Lua code calls.
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, -3, "Open", (XLua.LuaDLL.lua_CSFunction)_m_Open);
            Utils.RegisterFunc(L, -3, "Close", (XLua.LuaDLL.lua_CSFunction)_m_Close);
            Utils.RegisterFunc(L, -3, "UnInit", (XLua.LuaDLL.lua_CSFunction)_m_UnInit);
            Utils.RegisterFunc(L, -3, "Refresh", (XLua.LuaDLL.lua_CSFunction)_m_Refresh);
            Utils.RegisterFunc(L, -3, "RefreshSeed", (XLua.LuaDLL.lua_CSFunction)_m_RefreshSeed);
            Utils.RegisterFunc(L, -3, "RefreshSprite", (XLua.LuaDLL.lua_CSFunction)_m_RefreshSprite);
            Utils.RegisterFunc(L, -3, "RefreshSpecialty", (XLua.LuaDLL.lua_CSFunction)_m_RefreshSpecialty);
            Utils.RegisterFunc(L, -3, "SetItemValue", (XLua.LuaDLL.lua_CSFunction)_m_SetItemValue);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Only the constructor goes into the class table; no static fields or properties are
            // registered, so the static getter and setter counts are zero.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 is just the class table itself, so GainGiftUI() constructs while
                // GainGiftUI(x) reaches the invalid-arguments error.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    GainGiftUI obj = new GainGiftUI();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GainGiftUI constructor!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // For a call like ui:Init(), slot 1 is the ui object itself; a receiver of another
                // C# type makes the cast throw, and the catch below reports it to Lua.
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                obj.Init();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Open(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to object[] as a whole and passed to Open as a single array;
                // this wrapper does not inspect its elements.
                object[] args = (object[])translator.GetObject(L, 2, typeof(object[]));
                obj.Open(args);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Close(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                obj.Close();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnInit(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                obj.UnInit();
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Refresh(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // The count includes the receiver, so 1 means ui:Refresh() with no arguments and 4
                // means three arguments.
                int count = XLua.LuaDLL.Lua.lua_gettop(L);
                if (count == 1)
                {
                    obj.Refresh();
                    return 0;
                }
                // Example: ui:Refresh(7, sprite, list) gives a top of 4, a number in slot 2 and
                // assignable values in slots 3 and 4, so the three-argument overload runs.
                // ui:Refresh("7", sprite, list) fails the LUA_TNUMBER test, because a string keeps
                // its string type. Any other count, such as 2, skips both branches.
                if (count == 4 && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<SpriteItem>(L, 3) && translator.Assignable<List<SpecialtyItem>>(L, 4)) 
                {
                    int seed = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    SpriteItem sprite = (SpriteItem)translator.GetObject(L, 3, typeof(SpriteItem));
                    List<SpecialtyItem> specialties = (List<SpecialtyItem>)translator.GetObject(L, 4, typeof(List<SpecialtyItem>));
                    obj.Refresh(seed, sprite, specialties);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when neither overload matched; a thrown C# exception takes the catch
            // path instead.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GainGiftUI.Refresh!");
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RefreshSeed(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // Unlike Refresh, no type test comes before this conversion, so the value in slot
                // 2 is converted without first checking that it is a number.
                int seed = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                obj.RefreshSeed(seed);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RefreshSprite(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to SpriteItem; a result of any other type makes the cast
                // throw, which surfaces as a Lua error.
                SpriteItem sprite = (SpriteItem)translator.GetObject(L, 2, typeof(SpriteItem));
                obj.RefreshSprite(sprite);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RefreshSpecialty(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // The list is taken from slot 2 as one List<SpecialtyItem> object and handed
                // straight to RefreshSpecialty.
                List<SpecialtyItem> specialties = (List<SpecialtyItem>)translator.GetObject(L, 2, typeof(List<SpecialtyItem>));
                obj.RefreshSpecialty(specialties);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetItemValue(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                GainGiftUI obj = (GainGiftUI)translator.FastGetCSObj(L, 1);
                // The arguments are read in the C# parameter order: slot 2 as the Transform, then
                // slot 3 as the SpecialtyItem.
                UnityEngine.Transform item = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
                SpecialtyItem specialty = (SpecialtyItem)translator.GetObject(L, 3, typeof(SpecialtyItem));
                obj.SetItemValue(item, specialty);
                return 0;
            }
            catch (Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
