// Stand-in for the xLua runtime (namespace XLua): ObjectTranslator, which moves values between C# and
// the Lua stack. With no Lua VM, every call throws. The PushXxx methods stand in for the generated
// pushers of game and engine enums/structs; they take `object` (boxed at the call site) because this
// assembly cannot name the game's types.
using System;

namespace XLua
{
    public class ObjectTranslator
    {
        /// <summary>
        /// The luaEnv argument is ignored and nothing is stored, unlike xLua's ObjectTranslator,
        /// which keeps the environment it is given for its later conversions.
        /// </summary>
        public ObjectTranslator(LuaEnv luaEnv)
        {
        }

        /// <summary>
        /// In xLua these read the value at the given index of the Lua stack L and convert it to C#,
        /// and Push and the PushXxx methods place C# values on that stack. Here none of them
        /// touches L.
        /// </summary>
        public object FastGetCSObj(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public object GetObject(IntPtr L, int index, Type type) { throw LuaEnv.NoLuaVM(); }
        public void Get<T>(IntPtr L, int index, out T v) { throw LuaEnv.NoLuaVM(); }
        public T GetDelegate<T>(IntPtr L, int index) where T : class { throw LuaEnv.NoLuaVM(); }
        public T[] GetParams<T>(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public bool Assignable<T>(IntPtr L, int index) { throw LuaEnv.NoLuaVM(); }
        public void Push(IntPtr L, object o) { throw LuaEnv.NoLuaVM(); }
        public void PushAny(IntPtr L, object o) { throw LuaEnv.NoLuaVM(); }
        public void Update(IntPtr L, int index, object obj) { throw LuaEnv.NoLuaVM(); }

        public void PushBgScrollType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushBtnUpDownType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushChannel(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushCommentsRlt(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushDragMovePageType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushDragMoveType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushDragType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushEventAniamtionType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushEventHandleType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushFadeType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushFriendMood(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushFriendPos(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushFriendType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushGuideType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushItemType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushLanguageType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushLotteryType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushLuggageDeskTabType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushMailType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushMessageBoxType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushNetGatePattern(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushNoticeMessageType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPPABHotUpdateAssetsType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPPABHotUpdatePlatformType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPPNetworkCoreNetWorkState(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPackageTabType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPlantLevel(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPlantStatus(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushPostcardType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushRecordType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushResPattern(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushRoleMood(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushRoleStatus(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushSaveImageStatus(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushSceneType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushShareStatus(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushShopKind(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushSmallItemType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushSoundType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushSpriteAreaType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushTinyJSONJsonNodeType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushTinyJSONParserErrors(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushTipRewardType(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushUnityEngineColor(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushUnityEngineVector2(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushUnityEngineVector3(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushWindowDef(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
        public void PushYouMobRlt(IntPtr L, object val) { throw LuaEnv.NoLuaVM(); }
    }
}
