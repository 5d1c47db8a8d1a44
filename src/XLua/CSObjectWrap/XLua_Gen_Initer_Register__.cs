#if !UNITY_5_3_4 && !UNITY_5_3_5
using System;
using System.Collections.Generic;
using XLua;

namespace XLua.CSObjectWrap
{
    public class XLua_Gen_Initer_Register__
    {
        
        static XLua_Gen_Initer_Register__()
        {
            XLua.LuaEnv.AddIniter((luaenv, translator) => {
                
                
                translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObjectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRayWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBoundsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2DWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviourWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransformWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResourcesWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAssetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurveWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClipWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviourWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRendererWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRendererWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWWWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Mathf), UnityEngineMathfWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.BoxCollider2D), UnityEngineBoxCollider2DWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.BoxCollider), UnityEngineBoxColliderWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.WaitForEndOfFrame), UnityEngineWaitForEndOfFrameWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.WaitForFixedUpdate), UnityEngineWaitForFixedUpdateWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.WaitForSeconds), UnityEngineWaitForSecondsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.WaitForSecondsRealtime), UnityEngineWaitForSecondsRealtimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.JsonUtility), UnityEngineJsonUtilityWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AssetBundle), UnityEngineAssetBundleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AudioClip), UnityEngineAudioClipWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AudioSettings), UnityEngineAudioSettingsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.AudioSource), UnityEngineAudioSourceWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Camera), UnityEngineCameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Coroutine), UnityEngineCoroutineWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.EventType), UnityEngineEventTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.GUILayout), UnityEngineGUILayoutWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Input), UnityEngineInputWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Rect), UnityEngineRectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UnityEngine.Shader), UnityEngineShaderWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(object), SystemObjectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.Path), SystemIOPathWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.File), SystemIOFileWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.FileInfo), SystemIOFileInfoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.Directory), SystemIODirectoryWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.DirectoryInfo), SystemIODirectoryInfoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.IO.Stream), SystemIOStreamWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LocalNotification), LocalNotificationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NotificationTest), NotificationTestWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EnvelopContent), EnvelopContentWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LanguageSelection), LanguageSelectionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TypewriterEffect), TypewriterEffectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButton), UIButtonWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonActivate), UIButtonActivateWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonColor), UIButtonColorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonKeys), UIButtonKeysWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonMessage), UIButtonMessageWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonOffset), UIButtonOffsetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonRotation), UIButtonRotationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIButtonScale), UIButtonScaleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UICenterOnChild), UICenterOnChildWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UICenterOnClick), UICenterOnClickWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragCamera), UIDragCameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragDropContainer), UIDragDropContainerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragDropItem), UIDragDropItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragDropRoot), UIDragDropRootWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDraggableCamera), UIDraggableCameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragObject), UIDragObjectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragResize), UIDragResizeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDragScrollView), UIDragScrollViewWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIEventTrigger), UIEventTriggerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIForwardEvents), UIForwardEventsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIGrid), UIGridWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIImageButton), UIImageButtonWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIKeyBinding), UIKeyBindingWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIKeyNavigation), UIKeyNavigationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIPlayAnimation), UIPlayAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIPlaySound), UIPlaySoundWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIPlayTween), UIPlayTweenWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIPopupList), UIPopupListWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIProgressBar), UIProgressBarWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISavedOption), UISavedOptionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIScrollBar), UIScrollBarWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIScrollView), UIScrollViewWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIShowControlScheme), UIShowControlSchemeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISlider), UISliderWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISoundVolume), UISoundVolumeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UITable), UITableWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIToggle), UIToggleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIToggledComponents), UIToggledComponentsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIToggledObjects), UIToggledObjectsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIWidgetContainer), UIWidgetContainerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIWrapContent), UIWrapContentWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ActiveAnimation), ActiveAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BMFont), BMFontWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BMGlyph), BMGlyphWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BMSymbol), BMSymbolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ByteReader), ByteReaderWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EventDelegate), EventDelegateWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Localization), LocalizationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MinMaxRangeAttribute), MinMaxRangeAttributeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NGUIDebug), NGUIDebugWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NGUIMath), NGUIMathWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NGUIText), NGUITextWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NGUITools), NGUIToolsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PropertyBinding), PropertyBindingWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PropertyReference), PropertyReferenceWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RealTime), RealTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpringPanel), SpringPanelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIBasicSprite), UIBasicSpriteWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIDrawCall), UIDrawCallWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIEventListener), UIEventListenerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIGeometry), UIGeometryWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIRect), UIRectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISnapshotPoint), UISnapshotPointWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIWidget), UIWidgetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AnimatedAlpha), AnimatedAlphaWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AnimatedColor), AnimatedColorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AnimatedWidget), AnimatedWidgetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpringPosition), SpringPositionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenAlpha), TweenAlphaWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenColor), TweenColorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenFill), TweenFillWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenFOV), TweenFOVWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenHeight), TweenHeightWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenLetters), TweenLettersWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenOrthoSize), TweenOrthoSizeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenPosition), TweenPositionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenRotation), TweenRotationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenScale), TweenScaleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenTransform), TweenTransformWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenVolume), TweenVolumeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TweenWidth), TweenWidthWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UITweener), UITweenerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UI2DSprite), UI2DSpriteWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UI2DSpriteAnimation), UI2DSpriteAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIAnchor), UIAnchorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIAtlas), UIAtlasWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UICamera), UICameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIColorPicker), UIColorPickerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIFont), UIFontWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIInput), UIInputWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIInputOnGUI), UIInputOnGUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UILabel), UILabelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UILocalize), UILocalizeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIOrthoCamera), UIOrthoCameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIPanel), UIPanelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIRoot), UIRootWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISprite), UISpriteWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISpriteAnimation), UISpriteAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UISpriteData), UISpriteDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIStretch), UIStretchWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UITextList), UITextListWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UITexture), UITextureWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UITooltip), UITooltipWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIViewport), UIViewportWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.AutoPlay), DGTweeningAutoPlayWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.AxisConstraint), DGTweeningAxisConstraintWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Ease), DGTweeningEaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.LogBehaviour), DGTweeningLogBehaviourWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.LoopType), DGTweeningLoopTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.PathMode), DGTweeningPathModeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.PathType), DGTweeningPathTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.RotateMode), DGTweeningRotateModeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.ScrambleMode), DGTweeningScrambleModeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.TweenType), DGTweeningTweenTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.UpdateType), DGTweeningUpdateTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.DOTween), DGTweeningDOTweenWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.DOVirtual), DGTweeningDOVirtualWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.EaseFactory), DGTweeningEaseFactoryWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Tweener), DGTweeningTweenerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Tween), DGTweeningTweenWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Sequence), DGTweeningSequenceWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.TweenParams), DGTweeningTweenParamsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Core.ABSSequentiable), DGTweeningCoreABSSequentiableWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>), DGTweeningCoreTweenerCore_3_UnityEngineVector3UnityEngineVector3DGTweeningPluginsOptionsVectorOptions_Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.TweenExtensions), DGTweeningTweenExtensionsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.TweenSettingsExtensions), DGTweeningTweenSettingsExtensionsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions), DGTweeningShortcutExtensionsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions43), DGTweeningShortcutExtensions43Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions46), DGTweeningShortcutExtensions46Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions50), DGTweeningShortcutExtensions50Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.Collections.Generic.Dictionary<string, string>), SystemCollectionsGenericDictionary_2_SystemStringSystemString_Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.Collections.Hashtable), SystemCollectionsHashtableWrap.__Register);
                
                translator.DelayWrapLoader(typeof(System.Array), SystemArrayWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.AssetsType), PPABHotUpdateAssetsTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.AssetInfo), PPABHotUpdateAssetInfoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABInfo), PPABHotUpdateABInfoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABUpdateInfo), PPABHotUpdateABUpdateInfoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABCommon), PPABHotUpdateABCommonWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABConfig), PPABHotUpdateABConfigWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.PlatformType), PPABHotUpdatePlatformTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.Platform), PPABHotUpdatePlatformWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.WebDownload), PPABHotUpdateWebDownloadWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABDownload), PPABHotUpdateABDownloadWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABMainThreadEventProxy), PPABHotUpdateABMainThreadEventProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABManager), PPABHotUpdateABManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABSave), PPABHotUpdateABSaveWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABStreamAssets), PPABHotUpdateABStreamAssetsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.ABHotUpdate.ABUpdateMgr), PPABHotUpdateABUpdateMgrWrap.__Register);
                
                
                translator.DelayWrapLoader(typeof(ApkForceUpdateMgr), ApkForceUpdateMgrWrap.__Register);
                
                translator.DelayWrapLoader(typeof(APKInstallHelper), APKInstallHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Channel), ChannelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ResPattern), ResPatternWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetGatePattern), NetGatePatternWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AppConfigMono), AppConfigMonoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AppConfig), AppConfigWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AppDetech), AppDetechWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BuglyHelper), BuglyHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CaptrueCamera), CaptrueCameraWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CodeRunningTime), CodeRunningTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Collider2DEventCenter), Collider2DEventCenterWrap.__Register);
                
                translator.DelayWrapLoader(typeof(configItem), configItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DataItem), DataItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ConfigHead), ConfigHeadWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CsvFileHelper), CsvFileHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DesHelper), DesHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RibbonEff), RibbonEffWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DataSaveHelper), DataSaveHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DictionarySerializationString), DictionarySerializationStringWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DisposeClass), DisposeClassWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DrawDebug), DrawDebugWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FontLibrary), FontLibraryWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FontUtil), FontUtilWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FtpUpDownLoad), FtpUpDownLoadWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FuncTest), FuncTestWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GlobalCoroutine), GlobalCoroutineWrap.__Register);
                
                translator.DelayWrapLoader(typeof(JsonObject), JsonObjectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TinyJSON.JsonNode), TinyJSONJsonNodeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TinyJSON.JsonNode.Type), TinyJSONJsonNodeTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TinyJSON.Parser.Errors), TinyJSONParserErrorsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TinyJSON.Printer), TinyJSONPrinterWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NoticeMessageType), NoticeMessageTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LocalNoticeMessage), LocalNoticeMessageWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.BytesHelper), PPNetworkCoreBytesHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.ClientNet), PPNetworkCoreClientNetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.NetPackageHead), PPNetworkCoreNetPackageHeadWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.NetPackage), PPNetworkCoreNetPackageWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.NetWorkState), PPNetworkCoreNetWorkStateWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.Core.SocketNet), PPNetworkCoreSocketNetWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetConfig), NetConfigWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetDelayHandler), NetDelayHandlerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetNotifyHandler), NetNotifyHandlerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetworkDetection), NetworkDetectionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ZENRIREN.Network.ProtoHelper), PPNetworkProtoHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TransObjPool), TransObjPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OnNGUIEventHandle), OnNGUIEventHandleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PhoneShakeOneShake), PhoneShakeOneShakeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AndroidSaveImg2Album), AndroidSaveImg2AlbumWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AndroidShare), AndroidShareWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IOSSaveImg2Album), IOSSaveImg2AlbumWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IOSShare), IOSShareWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlatformBridge), PlatformBridgeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SaveImageStatus), SaveImageStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SaveImage2AlbumNative), SaveImage2AlbumNativeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShareStatus), ShareStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShareNative), ShareNativeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ScreenTouchHelper), ScreenTouchHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShareLogin), ShareLoginWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AiBeiProxy), AiBeiProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IAPConfig), IAPConfigWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IAPMaster), IAPMasterWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IOSPayProxy), IOSPayProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(VerifyJsonData), VerifyJsonDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(QQLoginProxy), QQLoginProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SMSLoginProxy), SMSLoginProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(VisitorLoginProxy), VisitorLoginProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(WXLoginProxy), WXLoginProxyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideBg), GuideBgWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RapidBlurEffect), RapidBlurEffectWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RandomSpineInterval), RandomSpineIntervalWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RandomSpineInterval2), RandomSpineInterval2Wrap.__Register);
                
                translator.DelayWrapLoader(typeof(StreamingAssetsLoader), StreamingAssetsLoaderWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SyncEventHelper), SyncEventHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BgScrollType), BgScrollTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BgScroll), BgScrollWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlockAline), BlockAlineWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BtnUpDownType), BtnUpDownTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BtnUpDownTab), BtnUpDownTabWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ContentResizeBg), ContentResizeBgWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragDropItem), DragDropItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragLabel), DragLabelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragLabelRoot), DragLabelRootWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragItemMono), DragItemMonoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragType), DragTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMono), DragMonoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMovePage), DragMovePageWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMovePageItem), DragMovePageItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMovePageType), DragMovePageTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMovePagePanel), DragMovePagePanelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMovePagePanelDync), DragMovePagePanelDyncWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragItem), DragItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragMoveType), DragMoveTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DragPanel), DragPanelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ElfMoveAni), ElfMoveAniWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FadeType), FadeTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FadeInOutMono), FadeInOutMonoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameAnimation), FrameAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameAnimationAtlas), FrameAnimationAtlasWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameAnimationAtlasBetter), FrameAnimationAtlasBetterWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameAnimationChild), FrameAnimationChildWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameAnimationChildBetter), FrameAnimationChildBetterWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameConfigAnimationAtlas), FrameConfigAnimationAtlasWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FrameConfigAnimationAtlas.FrameAnimationItem), FrameConfigAnimationAtlasFrameAnimationItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FramePosAnimation), FramePosAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FullSceneUIAdaptor), FullSceneUIAdaptorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LimitUIWidgetSize), LimitUIWidgetSizeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LocalizationLabel), LocalizationLabelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MixedLabel), MixedLabelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MFontType), MFontTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MLabel), MLabelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MDragScrollView), MDragScrollViewWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MScrollViewItem), MScrollViewItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ObjInstantian), ObjInstantianWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ObjInstantianDync), ObjInstantianDyncWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PopMoveAnimation), PopMoveAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SceneChangeAnimation), SceneChangeAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ScrollViewTop), ScrollViewTopWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TabBtnGroup), TabBtnGroupWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TabGroup), TabGroupWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TabMoveBtn), TabMoveBtnWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AdaptType), AdaptTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIAdaptive), UIAdaptiveWrap.__Register);
                
                translator.DelayWrapLoader(typeof(WrapContent), WrapContentWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Extension), ExtensionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FileUtility), FileUtilityWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GameObjDetector), GameObjDetectorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(HttpRequest), HttpRequestWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MemoryUtil), MemoryUtilWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OutLog), OutLogWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SerializationUtil), SerializationUtilWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShieldWord), ShieldWordWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UtilTools), UtilToolsWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XorUtil), XorUtilWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaCommonUIBase), XLuaCommonUIBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaManager), XLuaManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Injection), InjectionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaMonoBehaviour), XLuaMonoBehaviourWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaPopUIBase), XLuaPopUIBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaSceneBase), XLuaSceneBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaUIWraper), XLuaUIWraperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaCoroutineRunner), XLuaCoroutineRunnerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(XLuaExtension), XLuaExtensionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CommonUIBase), CommonUIBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MsgMonoBase), MsgMonoBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EventHandleType), EventHandleTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EventAniamtionType), EventAniamtionTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OnEventHandle), OnEventHandleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PopUIBase), PopUIBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CMUIHookParam), CMUIHookParamWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SceneBase), SceneBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TransformContainer), TransformContainerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BetterTransform), BetterTransformWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIBase), UIBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallScene), BlastBallSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShowType), ShowTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DiaryScene), DiarySceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendChatScene), FriendChatSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendDetailScene), FriendDetailSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideScene), GuideSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(HealthGameScene), HealthGameSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IncubatorScene), IncubatorSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipRewardType), TipRewardTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipReward), TipRewardWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IndoorScene), IndoorSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LoadingScene), LoadingSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ForceUpdateTask), ForceUpdateTaskWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ABUpdateTask), ABUpdateTaskWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetTask), NetTaskWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LoginScene), LoginSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LogoScene), LogoSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LotteryScene), LotterySceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OutdoorScene), OutdoorSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PhotoScene), PhotoSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PokedexScene), PokedexSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RecordScene), RecordSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShopKind), ShopKindWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShopScene), ShopSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundScene), SoundSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundScene), SpriteCompoundSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteScene), SpriteSceneWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DayNightUICM), DayNightUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FirstChUICM), FirstChUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MenuUICM), MenuUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MoneyUICM), MoneyUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OutdoorInhomeUICM), OutdoorInhomeUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OutdootSpComUICM), OutdootSpComUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteMenuUICM), SpriteMenuUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SelectionType), SelectionTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpritePackageUICM), SpritePackageUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TicketUICM), TicketUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(VipUICM), VipUICMWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallChoosePatternUI), BlastBallChoosePatternUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallGameFailUI), BlastBallGameFailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallGameSucUI), BlastBallGameSucUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallSliderUI), BlastBallSliderUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ChooseFertUI), ChooseFertUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ClauseDetailUI), ClauseDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CodeExchangeUI), CodeExchangeUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CustomerSvrUI), CustomerSvrUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DiaryDetailUI), DiaryDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DoingLotteryUI), DoingLotteryUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FeedbackUI), FeedbackUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FirstRechargeUI), FirstRechargeUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendBGStoryUI), FriendBGStoryUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendIntroUI), FriendIntroUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendLetterUI), FriendLetterUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendPlotUI), FriendPlotUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendPromptUI), FriendPromptUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GainGiftUI), GainGiftUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GainPlantGiftUI), GainPlantGiftUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GainSpriteUI), GainSpriteUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GainTreasureSpUI), GainTreasureSpUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GainUI), GainUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GamePlayDesUI), GamePlayDesUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideUI), GuideUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(HammerSelectUI), HammerSelectUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(HelpUI), HelpUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IncubatorPromptUI), IncubatorPromptUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(InsideRoomUI), InsideRoomUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LotteryProbUI), LotteryProbUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuggageDeskTabType), LuggageDeskTabTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuggageDeskUI), LuggageDeskUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailDetailUI), MailDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LongList), LongListWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailUI), MailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MapTTSelectEventUI), MapTTSelectEventUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MaskUI), MaskUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MaskUIHelper), MaskUIHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MessageBoxType), MessageBoxTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MessageBoxParam), MessageBoxParamWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MessageBoxUI), MessageBoxUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MessageBoxHelper), MessageBoxHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MysteryShopUI), MysteryShopUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NGainGiftUI), NGainGiftUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NoteUI), NoteUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PackageStyle), PackageStyleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PackageUI), PackageUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PayUIType), PayUITypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PayUI), PayUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PhotoDetailUI), PhotoDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantCollectUI), PlantCollectUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantPokedexUI), PlantPokedexUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantPromptUI), PlantPromptUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantUI), PlantUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardFullScreenUI), PostcardFullScreenUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PrizeDetailUI), PrizeDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PromptType), PromptTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PromptUI), PromptUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RecordDetailUI), RecordDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RenameUI), RenameUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SettingUI), SettingUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SignUI), SignUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SmallItemPrizeParam), SmallItemPrizeParamWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SmallItemPrizeUI), SmallItemPrizeUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundDetailUI), SoundDetailUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCombineHelpUI), SpriteCombineHelpUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundSuccUI), SpriteCompoundSuccUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpritePromptUI), SpritePromptUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriterPokedexUI), SpriterPokedexUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteStoryUI), SpriteStoryUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(StatisticsUI), StatisticsUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SurpriseType), SurpriseTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SurpriseUI), SurpriseUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipRewardUI), TipRewardUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipsType), TipsTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipsUI), TipsUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TitleSelectUI), TitleSelectUIWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CoinType), CoinTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Money), MoneyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Ticket), TicketWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AdsData), AdsDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AppSettingData), AppSettingDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Container), ContainerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DataBlockBase), DataBlockBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallData), BlastBallDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Currency), CurrencyWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DayNightStatus), DayNightStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DayNight), DayNightWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DiaryData), DiaryDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ElfData), ElfDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FlowerBasketData), FlowerBasketDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendData), FriendDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GardenerData), GardenerDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GrassData), GrassDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideType), GuideTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideData), GuideDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IncubatorData), IncubatorDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuggageData), LuggageDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailData), MailDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MysteryShopData), MysteryShopDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Package), PackageWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FoodData), FoodDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuckData), LuckDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ToolsData), ToolsDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TreasureData), TreasureDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpecialtyData), SpecialtyDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Plant), PlantWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantReserchData), PlantReserchDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantUnlockLevel), PlantUnlockLevelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Pokedex), PokedexWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardData), PostcardDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RoleStatus), RoleStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RoleData), RoleDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShopData), ShopDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundData), SoundDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundData), SpriteCompoundDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteData), SpriteDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteEnegyData), SpriteEnegyDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(StatisticsData), StatisticsDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TableData), TableDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TitleData), TitleDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UserData), UserDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EncryptData), EncryptDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EncryptFlag), EncryptFlagWrap.__Register);
                
                translator.DelayWrapLoader(typeof(EncryptFlagAttribute), EncryptFlagAttributeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ItemType), ItemTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(Item), ItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SmallItemHelper), SmallItemHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DiaryItem), DiaryItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendType), FriendTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendMood), FriendMoodWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendPos), FriendPosWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendItem), FriendItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendHelper), FriendHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GoodsItem), GoodsItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FoodItem), FoodItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuckItem), LuckItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ToolsItem), ToolsItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GrassItem), GrassItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IncubatorItem), IncubatorItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailType), MailTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailItem), MailItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MysteryShopItem), MysteryShopItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PayItem), PayItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantFlowerItem), PlantFlowerItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantFlowerHelper), PlantFlowerHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantStatus), PlantStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantLevel), PlantLevelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantItem), PlantItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantIconHelper), PlantIconHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardType), PostcardTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NormalPostcardItem), NormalPostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AreaPostcardItem), AreaPostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlotPostcardItem), PlotPostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantPostcardItem), PlantPostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpritePostcardItem), SpritePostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MapTTPostcardItem), MapTTPostcardItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SmallItemType), SmallItemTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SmallItem), SmallItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundType), SoundTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundItem), SoundItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpecialtyItem), SpecialtyItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpecialtyHelper), SpecialtyHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundItem), SpriteCompoundItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteEnegyItem), SpriteEnegyItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteEnegyHelper), SpriteEnegyHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteItem), SpriteItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteHelper), SpriteHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TitleItem), TitleItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TreasureItem), TreasureItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlayerData), PlayerDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GameStart), GameStartWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideFriend), GuideFriendWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideHaveFlower), GuideHaveFlowerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideLottery), GuideLotteryWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuidePlant), GuidePlantWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideShop), GuideShopWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideSpCompound), GuideSpCompoundWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideSpriteEgg), GuideSpriteEggWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideToTravel), GuideToTravelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideBase), GuideBaseWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BallControler), BallControlerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BulletController), BulletControllerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BulletWaveController), BulletWaveControllerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CoinController), CoinControllerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FighterController), FighterControllerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipController), TipControllerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BallManager), BallManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallGameState), BlastBallGameStateWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallGameManager), BlastBallGameManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FighterManager), FighterManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BombEffectPool), BombEffectPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BulletPool), BulletPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CoinPool), CoinPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LandEffectPool), LandEffectPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TipPool), TipPoolWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PointAtTran), PointAtTranWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RoleMood), RoleMoodWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RoleBehavior), RoleBehaviorWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BirdAnimation), BirdAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlueBirdAnimation), BlueBirdAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ButterflyInit), ButterflyInitWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FlowerItem), FlowerItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ObjAnimation), ObjAnimationWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantObj), PlantObjWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MapTTPostcard), MapTTPostcardWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardConfig), PostcardConfigWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardHelper), PostcardHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PostcardRootMono), PostcardRootMonoWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteAreaType), SpriteAreaTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AreaObj), AreaObjWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AreaHelper), AreaHelperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FlowerControl), FlowerControlWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundSceneObjCollection), SpriteCompoundSceneObjCollectionWrap.__Register);
                
                translator.DelayWrapLoader(typeof(StateParam), StateParamWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteControl), SpriteControlWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AnimationType), AnimationTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteAct), SpriteActWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FSMSprite), FSMSpriteWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDoTweenAni), SpriteDoTweenAniWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDoTweenShowHide), SpriteDoTweenShowHideWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDoTweenBoring), SpriteDoTweenBoringWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDoTweenIdle), SpriteDoTweenIdleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDoTweenCompound), SpriteDoTweenCompoundWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompound), SpriteCompoundWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteBoring), SpriteBoringWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDragStart), SpriteDragStartWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteDragEnd), SpriteDragEndWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteIdle), SpriteIdleWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteWalk), SpriteWalkWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteEat), SpriteEatWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteStatus), SpriteStatusWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteView), SpriteViewWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TimeLine), TimeLineWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TimeLineEventType), TimeLineEventTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TimeLineEventWrapper), TimeLineEventWrapperWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TimeLineEvent), TimeLineEventWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AreaManager), AreaManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CommonUIDef), CommonUIDefWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CMUIManager), CMUIManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ConfigManager), ConfigManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideManager), GuideManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IconManager), IconManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IconPerfectConfigData), IconPerfectConfigDataWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IconPerfrct), IconPerfrctWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MsgDef), MsgDefWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MsgManager), MsgManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MusicManager), MusicManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(NetManager), NetManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ResourcesMgr), ResourcesMgrWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SceneType), SceneTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SceneManager), SceneManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TimeManager), TimeManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(QuestMyselfTime), QuestMyselfTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(QuestQQTime), QuestQQTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(QuestTBTime), QuestTBTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(QuestSNTime), QuestSNTimeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UIRootMgr), UIRootMgrWrap.__Register);
                
                translator.DelayWrapLoader(typeof(WindowDef), WindowDefWrap.__Register);
                
                translator.DelayWrapLoader(typeof(WindowManager), WindowManagerWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AdsModel), AdsModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(AppSettingModel), AppSettingModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(BlastBallModel), BlastBallModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CodeExchangeModel), CodeExchangeModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CommentsRlt), CommentsRltWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CommentsModel), CommentsModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(CurrencyModel), CurrencyModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(DiaryModel), DiaryModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FeedbackModel), FeedbackModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FirstChargeItem), FirstChargeItemWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FirstChargeModel), FirstChargeModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FlowerBasketModel), FlowerBasketModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendPlotChat), FriendPlotChatWrap.__Register);
                
                translator.DelayWrapLoader(typeof(FriendModel), FriendModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GamePlayTipsModel), GamePlayTipsModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GardenerModel), GardenerModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(GuideModel), GuideModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IncubatorModel), IncubatorModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(IndoorModel), IndoorModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ItemModel), ItemModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LanguageType), LanguageTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LanguageModel), LanguageModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LocalNotificationModel), LocalNotificationModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LoginModel), LoginModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LotteryType), LotteryTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LotteryModel), LotteryModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(LuggageDeskModel), LuggageDeskModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MailModel), MailModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(MysteryShopModel), MysteryShopModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(OutdoorModel), OutdoorModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PackageTabType), PackageTabTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PackageModel), PackageModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PayModel), PayModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PhotoModel), PhotoModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PlantModel), PlantModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(PokedexModel), PokedexModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RecordType), RecordTypeWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RecordModel), RecordModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(RoleModel), RoleModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShareModel), ShareModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(ShopModel), ShopModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SignModel), SignModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SoundModel), SoundModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteCompoundModel), SpriteCompoundModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteEnegyModel), SpriteEnegyModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteModel), SpriteModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(SpriteStudyModel), SpriteStudyModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(StatisticsModel), StatisticsModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(TitleModel), TitleModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(UserModel), UserModelWrap.__Register);
                
                translator.DelayWrapLoader(typeof(YouMobRlt), YouMobRltWrap.__Register);
                
                translator.DelayWrapLoader(typeof(YomobModel), YomobModelWrap.__Register);
                translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
            });
        }		
    }
}
#endif
