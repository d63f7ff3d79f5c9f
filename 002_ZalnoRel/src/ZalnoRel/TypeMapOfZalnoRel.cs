/*
 * Resolves a short type name to its runtime Type through a fixed dictionary, as an ITypeMap
 * implementation. A caller that holds only a class-name string passes it to GetTypeWithName. It
 * gets back the listed Type, or null when the name is absent. The class also carries a settable
 * Deprecated flag.
 */
using System;
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// Each instance builds its own TypeMap when constructed, and no code in the class adds or
    /// removes entries afterwards.
    /// </summary>
    public class TypeMapOfZalnoRel : ITypeMap
    {
        /// <summary>
        /// Lookup is exact and case-sensitive: "MWater" yields typeof(MWater), while "mwater"
        /// yields null. A null className makes the dictionary throw ArgumentNullException.
        /// </summary>
        public Type GetTypeWithName(string className)
        {
            Type type;
            // TryGetValue both checks for the key and fills type with the matching entry.
            if (TypeMap.TryGetValue(className, out type))
            {
                // Returns the same entry that TryGetValue just found.
                return TypeMap[className];
            }
            // An unknown name gives null rather than an exception, so callers must check the
            // result before using it.
            return null;
        }

        /// <summary>
        /// Keys are the exact strings that callers pass, and most keys equal the simple name of
        /// their type. RaycastImage, MCreateCharGryo, MEntityCapsuleColliderAdapter and
        /// MTheaterObject instead map to types qualified with UnityEngine.UI, Utility or Theater.
        /// DropdownItem maps to the type nested in DropdownEx. A repeated key in this initializer
        /// throws ArgumentException whenever an instance is constructed, so each new entry needs a
        /// key not already present. A type is reachable only under the keys listed here.
        /// </summary>
        Dictionary<string, Type> TypeMap = new Dictionary<string, Type>()
        {
            {"AnimationClipNextManager", typeof(AnimationClipNextManager)},
            {"CameraDebugTools", typeof(CameraDebugTools)},
            {"MDrawCurve", typeof(MDrawCurve)},
            {"InteractiveGrass", typeof(InteractiveGrass)},
            {"MBecameVisibleSwitch", typeof(MBecameVisibleSwitch)},
            {"MChangeEmotionMono", typeof(MChangeEmotionMono)},
            {"MRTCameraForUI", typeof(MRTCameraForUI)},
            {"UIPolygonExtend", typeof(UIPolygonExtend)},
            {"UITextTypeWriter", typeof(UITextTypeWriter)},
            {"RaycastImage", typeof(UnityEngine.UI.RaycastImage)},
            {"ABManager", typeof(ABManager)},
            {"MCheckInCameraTrigger", typeof(MCheckInCameraTrigger)},
            {"MPubVehiclePath", typeof(MPubVehiclePath)},
            {"MDropItem", typeof(MDropItem)},
            {"MReplaceShader", typeof(MReplaceShader)},
            {"FollowTarget", typeof(FollowTarget)},
            {"EffectLine", typeof(EffectLine)},
            {"MFxRandom", typeof(MFxRandom)},
            {"MCover", typeof(MCover)},
            {"MGhost", typeof(MGhost)},
            {"MGhostManager", typeof(MGhostManager)},
            {"MDepthMapShadow", typeof(MDepthMapShadow)},
            {"MPostBloom", typeof(MPostBloom)},
            {"MPostColorGrading", typeof(MPostColorGrading)},
            {"MPostGrabRT", typeof(MPostGrabRT)},
            {"MPostGrabRTForBg", typeof(MPostGrabRTForBg)},
            {"MPostUber", typeof(MPostUber)},
            {"MGeometryOutline", typeof(MGeometryOutline)},
            {"MOutlineBase", typeof(MOutlineBase)},
            {"MPostOutline", typeof(MPostOutline)},
            {"MCBRTFactory", typeof(MCBRTFactory)},
            {"MCullingForRTT", typeof(MCullingForRTT)},
            {"MRenderToTexture", typeof(MRenderToTexture)},
            {"FlareWithSceneLight", typeof(FlareWithSceneLight)},
            {"MEnvorimentSetting", typeof(MEnvorimentSetting)},
            {"MGrass", typeof(MGrass)},
            {"MirrorReflection", typeof(MirrorReflection)},
            {"MOccluderOpacity", typeof(MOccluderOpacity)},
            {"MSceneObjectEvent", typeof(MSceneObjectEvent)},
            {"MSkyboxBuffer", typeof(MSkyboxBuffer)},
            {"MWater", typeof(MWater)},
            {"MWeatherManager", typeof(MWeatherManager)},
            {"MSpriteAnimation", typeof(MSpriteAnimation)},
            {"MHeadBehaviour", typeof(MHeadBehaviour)},
            {"MDiceBehaviour", typeof(MDiceBehaviour)},
            {"UIStringLocal", typeof(UIStringLocal)},
            {"MModelPrepareData", typeof(MModelPrepareData)},
            {"TransDoor", typeof(TransDoor)},
            {"MResCloneChecker", typeof(MResCloneChecker)},
            {"MSceneLoader", typeof(MSceneLoader)},
            {"MSceneTransfer", typeof(MSceneTransfer)},
            {"MSceneWallBoxCollider", typeof(MSceneWallBoxCollider)},
            {"MSceneWallTrigger", typeof(MSceneWallTrigger)},
            {"MLoadingLoader", typeof(MLoadingLoader)},
            {"NativeTextureMgr", typeof(NativeTextureMgr)},
            {"MGraphicRaycaster", typeof(MGraphicRaycaster)},
            {"MUICameraRenderProcess", typeof(MUICameraRenderProcess)},
            {"MLuaUICom", typeof(MLuaUICom)},
            {"MLuaUIGroup", typeof(MLuaUIGroup)},
            {"MLuaUIListener", typeof(MLuaUIListener)},
            {"MLuaUIPanel", typeof(MLuaUIPanel)},
            {"MUIAnimatior", typeof(MUIAnimatior)},
            {"MUIListenerBase", typeof(MUIListenerBase)},
            {"MCsUICom", typeof(MCsUICom)},
            {"MCsUIListener", typeof(MCsUIListener)},
            {"MCsUIPanel", typeof(MCsUIPanel)},
            {"BaseSound", typeof(BaseSound)},
            {"MLuaUISound", typeof(MLuaUISound)},
            {"PanelSound", typeof(PanelSound)},
            {"HUDJumpWordTween", typeof(HUDJumpWordTween)},
            {"BetterInputField", typeof(BetterInputField)},
            {"ButtonLongPress", typeof(ButtonLongPress)},
            {"CanvasSortingOrderConfig", typeof(CanvasSortingOrderConfig)},
            {"ContinuousButton", typeof(ContinuousButton)},
            {"DragableItem", typeof(DragableItem)},
            {"DropdownEx", typeof(DropdownEx)},
            {"EmojiText", typeof(EmojiText)},
            {"LoopHorizontalScrollRect", typeof(LoopHorizontalScrollRect)},
            {"LoopScrollRect", typeof(LoopScrollRect)},
            {"LoopVerticalScrollRect", typeof(LoopVerticalScrollRect)},
            {"MInputNumber", typeof(MInputNumber)},
            {"MNonBreakingSpaceText", typeof(MNonBreakingSpaceText)},
            {"MNumberFormat", typeof(MNumberFormat)},
            {"MNumberKeypad", typeof(MNumberKeypad)},
            {"MoreDropdown", typeof(MoreDropdown)},
            {"PageView", typeof(PageView)},
            {"MRingScrollRect", typeof(MRingScrollRect)},
            {"MShowPathNode", typeof(MShowPathNode)},
            {"MTogPanelItem", typeof(MTogPanelItem)},
            {"MTogPanel", typeof(MTogPanel)},
            {"MUICdButton", typeof(MUICdButton)},
            {"MUICursor", typeof(MUICursor)},
            {"MUIEventListener", typeof(MUIEventListener)},
            {"MUIRadialGradient", typeof(MUIRadialGradient)},
            {"MUISetPolygon", typeof(MUISetPolygon)},
            {"MUISlider", typeof(MUISlider)},
            {"MUISliderGradient", typeof(MUISliderGradient)},
            {"ScaleAdjustItem", typeof(ScaleAdjustItem)},
            {"ScrollRectWithCallback", typeof(ScrollRectWithCallback)},
            {"SpriteFrameAnimationImage", typeof(SpriteFrameAnimationImage)},
            {"UIAutoTest", typeof(UIAutoTest)},
            {"UIBarberScroll", typeof(UIBarberScroll)},
            {"UIBtnProbability", typeof(UIBtnProbability)},
            {"UICDImgHelper", typeof(UICDImgHelper)},
            {"UIDragDropContainer", typeof(UIDragDropContainer)},
            {"UIDragDropItem", typeof(UIDragDropItem)},
            {"UIDragToTargetPos", typeof(UIDragToTargetPos)},
            {"UIFontTextureRebuildTracker", typeof(UIFontTextureRebuildTracker)},
            {"UIMarquee", typeof(UIMarquee)},
            {"UIRichText", typeof(UIRichText)},
            {"UIShowHidingTextTip", typeof(UIShowHidingTextTip)},
            {"UITextGradientColor", typeof(UITextGradientColor)},
            {"UITextOutLine", typeof(UITextOutLine)},
            {"UITextShadow", typeof(UITextShadow)},
            {"UIToggleEx", typeof(UIToggleEx)},
            {"UIToggleExGroup", typeof(UIToggleExGroup)},
            {"UITurnTableAnimationCurve", typeof(UITurnTableAnimationCurve)},
            {"UIWrapContent", typeof(UIWrapContent)},
            {"DynamicEffectHelperMoonBase", typeof(DynamicEffectHelperMoonBase)},
            {"RtEffectAssistant", typeof(RtEffectAssistant)},
            {"RtModelAssistant", typeof(RtModelAssistant)},
            {"BaseGradualChangeShow", typeof(BaseGradualChangeShow)},
            {"GradualChange", typeof(GradualChange)},
            {"GradualChangeImageShow", typeof(GradualChangeImageShow)},
            {"GradualChangeTextShow", typeof(GradualChangeTextShow)},
            {"ScreenScale", typeof(ScreenScale)},
            {"VideoPlayerMgr", typeof(VideoPlayerMgr)},
            {"MFxGradeMgr", typeof(MFxGradeMgr)},
            {"MCreateCharGryo", typeof(Utility.MCreateCharGryo)},
            {"MEntityCapsuleColliderAdapter", typeof(Utility.MEntityCapsuleColliderAdapter)},
            {"MTheaterObject", typeof(Theater.MTheaterObject)},
            {"DropdownItem", typeof(DropdownEx.DropdownItem)},
        };

        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        private bool _Deprecated;
        /// <summary>
        /// The property is virtual, so a subclass can change how the flag is stored.
        /// GetTypeWithName never reads it, so setting it does not change lookups.
        /// </summary>
        public virtual bool Deprecated
        {
            get {return _Deprecated;}
            set {_Deprecated = value;}
        }
    }
}
