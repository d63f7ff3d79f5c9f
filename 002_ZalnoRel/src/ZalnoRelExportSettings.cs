/*
 * Supplies a ToLua-style wrapper export with the settings it needs: an assembly name of
 * "ZalnoRel", an output folder, and lists of static classes, delegates, bound types, extra
 * namespaces and per-type method bodies. The constructor builds every setting once, except
 * SaveDir, which is worked out again on each read from an environment parameter. The method-body
 * table holds C# source text for GetComponent and GetComponentsInChildren on GameObject and
 * Component. That text lets Lua pass a component's type either as a System.Type or as a string
 * name, which is looked up through a type map. Callers only need to construct the object before
 * reading its properties.
 */
using System;
using System.Collections.Generic;
using ZalnoRel;
using MoonCommonLib;
using MoonSerializable;

/// <summary>
/// 导出C#和Lua导出wrap代码的设置项
/// </summary>
public class ZalnoRelExportSettings : BaseExportSetting
{
    /// <summary>
    /// A get-only auto-property can be assigned only in a constructor or initializer, so this value
    /// is fixed once the constructor returns. The same holds for the list and dictionary properties
    /// below. Their collection objects stay mutable, so code holding a reference can still add or
    /// remove entries after construction.
    /// </summary>
    public override string AssemblyName { get;}
    /// <summary>
    /// Resolved on every read from the ZalnoRelCodePath environment parameter. If the parameter
    /// is missing, this returns null after a Unity error is reported, so callers must handle a null
    /// save directory.
    /// </summary>
    public override string SaveDir { get {
            string outPath;
            // Nothing is cached here, so each SaveDir read queries MSysEnvHelper again and takes
            // any change in the parameter between reads. The suffix is appended without trimming.
            // If outPath is "/proj", the result is "/proj/CSProject/ZalnoRel/ThirdParty/LuaWrap/".
            // If outPath is "/proj/", the result carries a double slash:
            // "/proj//CSProject/ZalnoRel/ThirdParty/LuaWrap/".
            if (!MSysEnvHelper.TryGetEnvParam("ZalnoRelCodePath", out outPath, ShowType:MSysEnvHelper.ErrorType.UnityErr))
            {
                return null;
            }
            // The result ends in a slash, so generated file names can be appended directly, for
            // example root + "/CSProject/ZalnoRel/ThirdParty/LuaWrap/" + name.
            return outPath + "/CSProject/ZalnoRel/ThirdParty/LuaWrap/";
        } }
    /// <summary>
    /// Filled in the constructor with utility and manager types plus System.Convert. Every type
    /// placed here also appears in CustomTypeList, so a new entry added here follows the same
    /// pattern by being listed there as well.
    /// </summary>
    public override List<Type> StaticClassTypes { get; }
    
    /// <summary>
    /// Each entry is a closed delegate type passed through _DT. Generic delegates appear with their
    /// type arguments filled in, such as Predicate&lt;Int32&gt; or Action&lt;Action&gt;, rather
    /// than as open generic definitions.
    /// </summary>
    public override List<LuaDelegateType> CustomDelegateList { get; }

    /// <summary>
    /// The largest setting. Each entry is one type passed through _GT and covers classes, structs,
    /// enums, nested types and closed generic collections.
    /// </summary>
    public override List<LuaBindType> CustomTypeList { get; }
    
    /// <summary>
    /// Holds bare namespace names as strings, without the "using" keyword or a trailing semicolon.
    /// </summary>
    public override List<string> ExtraUsing { get; }
    
    /// <summary>
    /// Keyed first by the declaring Type, then by method name; the inner value is C# source text.
    /// The text reads arguments from a Lua state named L and returns the number of values it
    /// pushed. It never declares L itself, so it compiles only where the surrounding code supplies
    /// a variable of that name. For example, the Component key with "GetComponent" maps to a body
    /// that accepts either a Type or a string as its second Lua argument.
    /// </summary>
    public override Dictionary<Type, Dictionary<string, string>> ReDefineMethodDict { get; }
    
    /// <summary>
    /// Set in the constructor to an empty list. Consumers therefore see zero entries, not null.
    /// </summary>
    public override List<Type> DynamicList { get;}
    
    /// <summary>
    /// Set in the constructor to an empty list. Consumers therefore see zero entries, not null.
    /// </summary>
    public override List<Type> OutList { get;}

    /// <summary>
    /// Set in the constructor to an empty list. Consumers therefore see zero entries, not null.
    /// </summary>
    public override List<Type> SealedList { get; }
    

    /// <summary>
    /// Assigns every get-only setting in a single pass. None of the initializers depends on
    /// another, so the assignments can be reordered freely. SaveDir is the only property not set
    /// here, because its getter computes the value on demand. Each construction creates new list
    /// and dictionary objects, so two instances never share collections.
    /// </summary>
    public ZalnoRelExportSettings()
    {
        // This string is a literal name only; nothing in this class checks it against the assembly
        // that actually contains the listed types.
        AssemblyName = "ZalnoRel";
		
		// Mixes project types with System.Convert. Names without a namespace, such as
		// Base64Helper, resolve through the using directives for ZalnoRel, MoonCommonLib and
		// MoonSerializable, or through the global namespace. A name that two of those namespaces
		// both define would fail to compile as ambiguous, so the full name has to be written out
		// in that case.
		StaticClassTypes = new List<Type>()
		{
			typeof(ZalnoRel.MScreenCapture),
			typeof(ZenteVio.CoordinateHelper),
			typeof(ZenteVio.StringHelper),
			typeof(ZenteVio.MathHelper),
			typeof(Base64Helper),
			typeof(ZalnoRel.MEnvironWeatherGM),
			typeof(ZalnoRel.GM.MCloseOpenObjGM),
			typeof(ZalnoRel.GM.MSetResolutionGM),
			typeof(ZalnoRel.MLuaClientHelper),
			typeof(ZalnoRel.MTableAnalysis),
			typeof(ZalnoRel.CommandSystem.CommandBlockManager),
			typeof(ZalnoRel.MCameraHelper),
			typeof(ZalnoRel.GM.MProtocolHSGM),
			typeof(ZalnoRel.MAnnounce),
            typeof(ZalnoRel.MCrashReport),
            typeof(ZalnoRel.MLogin),
            typeof(ZalnoRel.MTss),
            typeof(ZalnoRel.MPay),
            typeof(ZalnoRel.MMaple),
            typeof(ZalnoRel.MVoice),
            typeof(ZalnoRel.MStatistics),
            typeof(ZalnoRel.MDevice),
            typeof(ZalnoRel.MPushNotification),
            typeof(ZalnoRel.MShare),
            typeof(ZalnoRel.MTracker),

            typeof(Convert),
			
		};
		
		// Covers parameterless callbacks such as Action, UnityAction and DOTween's TweenCallback.
		// It also covers Int32-specialised forms of Predicate, Action, Comparison and Func, a
		// higher-order Action<Action>, and several project callback and handler types. Any other
		// closed form, for example Func<Int32,Int32,Int32>, would be a distinct type and need its
		// own entry here.
		CustomDelegateList = new List<LuaDelegateType>()
		{
			_DT(typeof(Action)),				
			_DT(typeof(UnityEngine.Events.UnityAction)),
			_DT(typeof(System.Predicate<Int32>)),
			_DT(typeof(System.Action<Int32>)),
			_DT(typeof(System.Comparison<Int32>)),
			_DT(typeof(System.Func<Int32,Int32>)),
			_DT(typeof(MoonCommonLib.LoadCallBack)),
			_DT(typeof(MoonCommonLib.LoadSpriteCallback)),
			_DT(typeof(DG.Tweening.TweenCallback)),
			_DT(typeof(ZalnoRel.UIDragDropContainer.DropDelegate)),			
			_DT(typeof(ZalnoRel.MUIListenerBase.UIEventDelegate)),
			_DT(typeof(System.Action<Action>)),
			_DT(typeof(FxLoadedHandler)),
			_DT(typeof(FxDestroyHandler)),
		};
		
		// Each closed generic collection is a separate entry. For example, List<MSkillInfo>,
		// List<TeamMemberInfo> and List<MSceneNpcData> are listed one by one, and
		// Dictionary<Int32,Int32> is distinct from Dictionary<UInt64,Int32>. Nested types, such as
		// UIRichText.HrefClickEvent or MPlayerSetting.EChatSettingType, are listed apart from
		// their enclosing types. Some types appear both qualified and unqualified across the file,
		// for example MSceneWallTriggerMgr here and
		// ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum. Both forms name the same namespace
		// through the using directive.
		CustomTypeList = new List<LuaBindType>()
		{
			_GT(typeof(ZalnoRel.MLuaClientHelper)),			
			_GT(typeof(ZalnoRel.MScreenCapture)),
			_GT(typeof(ZalnoRel.MPlayerSetting.SoundVolumeData)),
			_GT(typeof(MPlayerSetting.EVolumeSettingType)),
			_GT(typeof(MPlayerSetting.SoundChatData)),
			_GT(typeof(MPlayerSetting.EChatSettingType)),
            _GT(typeof(ZalnoRel.MPlayerSetting.EHitNumType)),
            _GT(typeof(ZalnoRel.MPlayerSetting.EMercenaryShowType)),
            _GT(typeof(ZalnoRel.MResLoader)),	
			_GT(typeof(ZalnoRel.Localization)),
			_GT(typeof(ZalnoRel.StringPoolManager)),
			_GT(typeof(ZalnoRel.UserDataManager)),
			_GT(typeof(UnityEngine.Vector2Int)),
			_GT(typeof(MLuaUICom)),			
			_GT(typeof(ZalnoRel.MLuaUIPanel)),
			_GT(typeof(MLuaUIGroup)),
			_GT(typeof(MUIAnimatior)),
			_GT(typeof(ZalnoRel.MUIListenerBase)),			
			_GT(typeof(ZalnoRel.MLuaUIListener)),
			_GT(typeof(UnityEngine.UI.RaycastImage)),
			_GT(typeof(ZalnoRel.BetterInputField)),
			_GT(typeof(UICDImgHelper)),
			_GT(typeof(SpriteFrameAnimationImage)),
			_GT(typeof(UIDragDropItem)),
			_GT(typeof(UIDragDropContainer)),
			_GT(typeof(ZalnoRel.UIWrapContent)),
			_GT(typeof(MRingScrollRect)),
			_GT(typeof(UIBarberScroll)),			
			_GT(typeof(UIRichText)),
			_GT(typeof(UIMarquee)),
			_GT(typeof(UITextTypeWriter)),
			_GT(typeof(UIRichText.HrefClickEvent)),
			_GT(typeof(UIRichText.ImgClickEvent)),
			_GT(typeof(UIRichText.HidingTextClickEvent)),
			_GT(typeof(UIBtnProbability)),			
			_GT(typeof(ExtraParamInLua)),
			_GT(typeof(ZalnoRel.UIToggleEx)),
			_GT(typeof(ZalnoRel.UIToggleEx.ToggleEvent)),
			_GT(typeof(UIToggleExGroup)),
			_GT(typeof(ScaleAdjustItem)),
			_GT(typeof(ZalnoRel.EmojiText)),
			_GT(typeof(MPointerEventData)),
			_GT(typeof(PageView)),
			_GT(typeof(MUICdButton)),
			_GT(typeof(ContinuousButton)),
			_GT(typeof(MUISlider)),
			_GT(typeof(ZalnoRel.MoreDropdown)),
			_GT(typeof(ZalnoRel.IMoreDropdownInfo)),
			_GT(typeof(ZalnoRel.MoreDropdownItem)),
			_GT(typeof(UnityEngine.UI.Selectable.Transition)),
			_GT(typeof(UnityEngine.Events.UnityEvent)),
			_GT(typeof(ZalnoRel.DropdownEx)),
			_GT(typeof(ZalnoRel.DropdownEx.OptionData)),			
			_GT(typeof(ZalnoRel.NativeTexture)),
			_GT(typeof(UnityEngine.UI.GraphicRaycaster)),
			_GT(typeof(ZalnoRel.GradualChange)),
			_GT(typeof(ZalnoRel.GradualChangeTextShow)),
			_GT(typeof(UIAutoTest)),
			_GT(typeof(ZalnoRel.MTogPanel)),
			_GT(typeof(UnityEngine.TrailRenderer)),
			_GT(typeof(MInput)),
			_GT(typeof(MChangeEmotionMono)),
			_GT(typeof(MLuaNetworkHelper)),	
			_GT(typeof(MLuaStringBuffer)),
			_GT(typeof(MLuaErrEnum)),
			_GT(typeof(MVirtualTab)),
			_GT(typeof(ZalnoRel.MTouchItem)),			
			_GT(typeof(MGame)),
			_GT(typeof(MStageMgr)),
			_GT(typeof(MGameContext)),			
			_GT(typeof(MUITweenHelper)),
			_GT(typeof(ZalnoRel.MUISetPolygon)),			
			_GT(typeof(MNetClient)),			
			_GT(typeof(IMCppTable)),			
			_GT(typeof(ROGameLibs.Ptr2Value)),			
			_GT(typeof(ROGameLibs.StateDefine)),		
			_GT(typeof(ROGameLibs.FightGroupType)),
			_GT(typeof(ROGameLibs.PVPType)),
			_GT(typeof(ROGameLibs.BuffStateType)),
			_GT(typeof(ROGameLibs.UnitTypeLevel)),
			_GT(typeof(MEntity)),
			_GT(typeof(MCollection)),
			_GT(typeof(MPlayer)),
			_GT(typeof(MRole)),
			_GT(typeof(MModel)),
			_GT(typeof(MEntityMgr)),
			_GT(typeof(MNpcMgr)),
			_GT(typeof(MUIBlackWordMgr)),
			_GT(typeof(ZalnoRel.MUICutSceneJumpMgr)),
			_GT(typeof(ZalnoRel.MCutSceneMgr)),
			_GT(typeof(ZalnoRel.MAttrMgr)),
			_GT(typeof(MAttrComponent)),
			_GT(typeof(ZalnoRel.MSpecialComponent)),
			_GT(typeof(ZalnoRel.MAttrNPC)),
			_GT(typeof(ZalnoRel.MAttrRole)),
			_GT(typeof(ZalnoRel.MAttrMonster)),
			_GT(typeof(MAttrMercenary)),
			_GT(typeof(MAttrMirrorRole)),			
			_GT(typeof(ZalnoRel.MUIModelManagerEx)),
			_GT(typeof(ZalnoRel.MUIModelManagerEx.OriginData)),
			_GT(typeof(ZalnoRel.MUICameraRTManager)),
			_GT(typeof(ZalnoRel.MUICameraRTFuture)),
			_GT(typeof(ZalnoRel.MUICameraNpcRTFuture)),
			_GT(typeof(ZalnoRel.MUIManager)),
			_GT(typeof(ZalnoRel.MGameObject)),
			_GT(typeof(ZalnoRel.MAnimator)),
			_GT(typeof(MAnimator.MAnimInfo)),
			_GT(typeof(ZalnoRel.MAnimationMgr)),
			_GT(typeof(ZalnoRel.MScene)),
			_GT(typeof(ZalnoRel.MSceneMgr)),			
			_GT(typeof(ZalnoRel.MSceneTriggerHUD.MSceneObjRef)),
			_GT(typeof(ZalnoRel.MSceneTriggerHUD)),			
			_GT(typeof(MSceneWallTriggerMgr)),
			_GT(typeof(ZalnoRel.MSceneWallTriggerMgr.TriggerHudEnableEnum)),
			_GT(typeof(MSceneMgr.AssetData)),
			_GT(typeof(ZalnoRel.MSceneMgr.AssetEntity)),
			_GT(typeof(ZalnoRel.MSceneNpcData)),
			_GT(typeof(ZalnoRel.NetWorkState)),			
			_GT(typeof(PbLocal.SceneSpawnType)),
			_GT(typeof(MHeadPortrait)),			
			_GT(typeof(MHeadBehaviour)),
			_GT(typeof(ZalnoRel.MEquipData)),
			_GT(typeof(MPlayerSetting)),
			_GT(typeof(MEventMgr)),
			_GT(typeof(ZalnoRel.MInputNumber)),			
			_GT(typeof(MShowPathNode)),
			_GT(typeof(MServerTimeMgr)),			
			_GT(typeof(ZalnoRel.MCamera)),			
			_GT(typeof(MCameraActionComponent)),			
			_GT(typeof(MCameraPhotoComponent)),
			_GT(typeof(ZalnoRel.CameraPhotoData)),
			_GT(typeof(MCameraSelfPhotoComponent)),	
			_GT(typeof(MCamera360PhotoComponent)),
			_GT(typeof(ZalnoRel.MCameraState)),
			_GT(typeof(ZalnoRel.MCameraHelper)),
			_GT(typeof(MCameraCheckInViewPortComponent)),
			_GT(typeof(ZalnoRel.MBuff)),
			_GT(typeof(MBuffLuaInfo)),
			_GT(typeof(ZalnoRel.MBuffComponent)),
			_GT(typeof(ZalnoRel.MVehicleComponent)),
			_GT(typeof(ZalnoRel.MDanceComponent)),
			_GT(typeof(ZalnoRel.MVehicleControl)),
			_GT(typeof(ZalnoRel.MTransfigureComponent)),
			_GT(typeof(ZalnoRel.MCheckInCameraTrigger)),
			_GT(typeof(ZalnoRel.MCheckInCameraManager)),
			_GT(typeof(ZalnoRel.MTransferMgr)),
			_GT(typeof(ZalnoRel.MNavigationMgr)),
			_GT(typeof(TeamInfo)),
			_GT(typeof(TeamMemberInfo)),
			_GT(typeof(MSceneCommonSliderHUD)),
			_GT(typeof(MCommonSliderType)),
			_GT(typeof(ZalnoRel.MapObjMgr)),
			_GT(typeof(ZalnoRel.MapObjData)),
			_GT(typeof(MapDataModel)),
			_GT(typeof(ZalnoRel.MapObj)),
			_GT(typeof(ZalnoRel.MapEffectObj)),
			_GT(typeof(ZalnoRel.MapDynamicEffectObj)),
			_GT(typeof(MapPerformanceOpt)),
			_GT(typeof(MMazeDungeonMgr)),
			_GT(typeof(HUDChatRoomComponent)),
			_GT(typeof(HUDSpectatorComonent)),
			_GT(typeof(MSceneFirstInMgr)),
			_GT(typeof(ZalnoRel.MGraphicRaycaster)),
			_GT(typeof(ZalnoRel.StateExclusionManager)),			
			_GT(typeof(ZalnoRel.MExlusionStates)),
			_GT(typeof(ZalnoRel.VideoPlayerMgr)),
			_GT(typeof(ZalnoRel.MDiceBehaviour)),
			_GT(typeof(ZalnoRel.TimeChecker)),			
			_GT(typeof(ZalnoRel.ECombineMeshPart)),
			_GT(typeof(ZalnoRel.ECombineMountPart)),
			_GT(typeof(ZalnoRel.ENetErrCode)),
			_GT(typeof(ZalnoRel.EMStage)),
			_GT(typeof(ENetLoginStep)),			
			_GT(typeof(MEventType)),
			_GT(typeof(MPlayerSetting.ETargetTabType)),		
			_GT(typeof(MPlayerSetting.ESkillControllerType)),
			_GT(typeof(TALNEVEX.TeleportType)),
			_GT(typeof(ZalnoRel.LeaveStateEnum)),
			_GT(typeof(ZalnoRel.MapObjType)),
			_GT(typeof(ZalnoRel.TakeVehicleType)),
			_GT(typeof(ZalnoRel.DiceDirection)),
			_GT(typeof(DynamicEffectType)),
			_GT(typeof(DynamicPlayMode)),
			_GT(typeof(PbLocal.SceneTriggerTimingType)),
			_GT(typeof(ZalnoRel.EModelBone)),
			_GT(typeof(EAutoFightType)),
			_GT(typeof(EAutoFightRangeType)),
			_GT(typeof(EOutlineColorType)),
			_GT(typeof(ZalnoRel.MFxMgr)),			
			_GT(typeof(ZalnoRel.MFxMgr.OriginData)),
			_GT(typeof(ZalnoRel.MFx.FxFollow)),
			_GT(typeof(ZalnoRel.MPostEffectMgr)),
			_GT(typeof(ZalnoRel.MPostUber)),
			_GT(typeof(MOutlineController)),
			_GT(typeof(ZalnoRel.MPostGrabRTForBg)),
			_GT(typeof(ModelBoneName)),			
			_GT(typeof(ZalnoRel.MAudioMgr)),
			_GT(typeof(PanelSound)),
			_GT(typeof(MCppTableLoader)),
			_GT(typeof(ZalnoRel.MPlayerInfo)),
			_GT(typeof(ZalnoRel.MSkillInfo)),
			_GT(typeof(PlayerAlbumInfo)),
			_GT(typeof(MPlayerDungeonsInfo)),
			_GT(typeof(ZalnoRel.MLuaItemInterfaces)),
			_GT(typeof(CameraShowType)),
			_GT(typeof(MGlobalConfig)),
			_GT(typeof(List<ZalnoRel.MSceneMgr.AssetEntity>)),
			_GT(typeof(List<ZalnoRel.MSkillInfo>)),
			_GT(typeof(List<TeamMemberInfo>)),
			_GT(typeof(List<UnityEngine.RectTransform>)),			
			_GT(typeof(List<ZalnoRel.MSceneEnvoriment.MWeatherType>)),
			_GT(typeof(List<ZalnoRel.MSceneNpcData>)),
			_GT(typeof(List<TALNEVEX.WorldEventDB>)),
			_GT(typeof(Dictionary<Int32, ZalnoRel.MSkillInfo>)),
			_GT(typeof(Dictionary<UInt64, Int32>)),
			_GT(typeof(Dictionary<Int32, Int32>)),
			_GT(typeof(Dictionary<ZalnoRel.MapObj,ZalnoRel.MapObjData>)),
			_GT(typeof(HashSet<String>)),
            _GT(typeof(HashSet<Int32>)),
            _GT(typeof(UISkillController)),
			_GT(typeof(MSkillDoubleDiskHandler)),
			_GT(typeof(MSkillClassicsHandler)),			
			_GT(typeof(MUIEventListener)),			
			_GT(typeof(ZalnoRel.ButtonLongPress)),
			
			_GT(typeof(ROGameLibs.BoolVector)),			
			_GT(typeof(ROGameLibs.IntVector)),
			_GT(typeof(ROGameLibs.UIntVector)),
			_GT(typeof(ROGameLibs.LongVector)),
			_GT(typeof(ROGameLibs.FloatVector)),
			_GT(typeof(ROGameLibs.DoubleVector)),
			_GT(typeof(ROGameLibs.StringVector)),
			_GT(typeof(ROGameLibs.BoolSequence)),
			_GT(typeof(ROGameLibs.IntSequence)),
			_GT(typeof(ROGameLibs.UIntSequence)),
			_GT(typeof(ROGameLibs.LongSequence)),
			_GT(typeof(ROGameLibs.FloatSequence)),
			_GT(typeof(ROGameLibs.DoubleSequence)),
			_GT(typeof(ROGameLibs.StringSequence)),
			_GT(typeof(ROGameLibs.BoolSequenceVector)),			
			_GT(typeof(ROGameLibs.IntSequenceVector)),
			_GT(typeof(ROGameLibs.UIntSequenceVector)),
			_GT(typeof(ROGameLibs.LongSequenceVector)),
			_GT(typeof(ROGameLibs.FloatSequenceVector)),
			_GT(typeof(ROGameLibs.DoubleSequenceVector)),
			_GT(typeof(ROGameLibs.StringSequenceVector)),
			_GT(typeof(ROGameLibs.BoolVectorVector)),			
			_GT(typeof(ROGameLibs.IntVectorVector)),
			_GT(typeof(ROGameLibs.UIntVectorVector)),
			_GT(typeof(ROGameLibs.LongVectorVector)),
			_GT(typeof(ROGameLibs.DoubleVectorVector)),			
			_GT(typeof(ROGameLibs.StringVectorVector)),
			_GT(typeof(LuaScriptData)),
			_GT(typeof(ROUtilTool)),			
			_GT(typeof(ZenteVio.TimeHelper)),
			_GT(typeof(ZenteVio.FindHelper)),
			_GT(typeof(ZalnoRel.GM.MProtocolHSGM)),
			_GT(typeof(ZalnoRel.MSceneEnvoriment.MPeriodType)),
			_GT(typeof(ZalnoRel.MSceneEnvoriment.MWeatherType)),
			_GT(typeof(MEnvironWeatherGM)),
			_GT(typeof(ZalnoRel.GM.MCloseOpenObjGM)),
			_GT(typeof(ZalnoRel.GM.MSetResolutionGM)),
			_GT(typeof(ZalnoRel.MSceneEnvoriment.MEnvironMgr)),
			_GT(typeof(MStateMachine)),			
			_GT(typeof(MQualityGradeSetting)),
			_GT(typeof(QualityGradeType)),
			_GT(typeof(ShadowGradeType)),
			_GT(typeof(MCommandPostType)),
			_GT(typeof(MQualityParams)),
			_GT(typeof(MQualityParamData)),
			_GT(typeof(MQualityParamFxData)),
			_GT(typeof(MCachePoolParams)),
			_GT(typeof(MCachePoolParamData)),
			_GT(typeof(ZalnoRel.CommandSystem.CommandBlock)),
			_GT(typeof(ZalnoRel.CommandSystem.CommandBlockManager)),	
			_GT(typeof(ZalnoRel.CommandSystem.BaseCommand)),																					
			_GT(typeof(ZalnoRel.CommandSystem.CommandBlockTriggerManager)),
			_GT(typeof(ZalnoRel.CommandSystem.BaseArg)),
			_GT(typeof(ZalnoRel.CommandSystem.BlockIndexArg)),
			_GT(typeof(ZalnoRel.CommandSystem.BlockVarArg)),
			_GT(typeof(ZalnoRel.CommandSystem.CommandBlockArg)),
			_GT(typeof(ZalnoRel.CommandSystem.CommandLuaArg)),
			_GT(typeof(ZalnoRel.CommandSystem.ExpressionArg)),
			_GT(typeof(ZalnoRel.CommandSystem.FunctionArg)),
			_GT(typeof(ZalnoRel.CommandSystem.ValueArg)),
			_GT(typeof(ZalnoRel.CommandSystem.CommandBlockStringArg)),
			_GT(typeof(ZalnoRel.ChatDataMgr)),
			_GT(typeof(ChatDataMgr.ChatData)),
			_GT(typeof(ZenteVio.CoordinateHelper)),
			_GT(typeof(ZenteVio.StringHelper)),
			_GT(typeof(ZenteVio.MathHelper)),
			_GT(typeof(Base64Helper)),
			_GT(typeof(DynamicEmojHelp)),
			_GT(typeof(LoopScrollRect)),
			_GT(typeof(ScrollRectWithCallback)),
			_GT(typeof(ZalnoRel.LifeSkillGatherPosInfo)),
			_GT(typeof(ZalnoRel.LifeSkillGatherPosInfo.GatherPosInfo)),
			_GT(typeof(ZalnoRel.SceneObjTableType)),
			_GT(typeof(ZalnoRel.MCollectionType)),
			_GT(typeof(ZalnoRel.MAllLifeProfessionWallData)),
			_GT(typeof(ZalnoRel.MAllLifeProfessionWallData.PointData)),
			_GT(typeof(ROGameLibs.LuaSkillConditionArgs)),
			_GT(typeof(MPreloadConfig)),
			_GT(typeof(ZalnoRel.UITurnTableAnimationCurve)),	
			_GT(typeof(ZalnoRel.Utility.MCreateCharGryo)),
			_GT(typeof(ZalnoRel.Utility.MEntityCapsuleColliderAdapter)),
			_GT(typeof(ZalnoRel.MRaycastTouchUtils)),
			_GT(typeof(MCookingMgr)),
			_GT(typeof(ZalnoRel.MCookingMenu)),
			_GT(typeof(ZalnoRel.MTableAnalysis)),
			_GT(typeof(UnityEngine.Matrix4x4)),
			_GT(typeof(MNumberKeypad)),			
			_GT(typeof(MChatBubbleRoomArgs)),
			_GT(typeof(MSceneTriggerObject)),
			_GT(typeof(MImageSetter)),
			_GT(typeof(SlotShowInfo)),
			_GT(typeof(MoonCommonLib.MListPool<UnityEngine.RectTransform>)),
			_GT(typeof(MResGoPool)),
			_GT(typeof(UnityEngine.Debug)),
			_GT(typeof(UnityEngine.BatteryStatus)),
			_GT(typeof(UnityEngine.RaycastHit)),
			_GT(typeof(MSkyboxBuffer)),
			_GT(typeof(ZalnoRel.MShowPathNode.PathSourceType)),
			_GT(typeof(HUDTextData)),
			_GT(typeof(HUDSpriteData)),
			_GT(typeof(MoonSerializable.HUDMesh.ESpriteName)),
			_GT(typeof(ZalnoRel.HUDMesh.MHUDMapMesh)),
			_GT(typeof(ZalnoRel.HUDMesh.MHUDMapTxtMesh)),
			_GT(typeof(TALNEVEX.WorldEventDB)),
			_GT(typeof(ZalnoRel.MSkillTargetMgr)),
			_GT(typeof(ZalnoRel.MAnnounce)),
            _GT(typeof(ZalnoRel.MCrashReport)),
            _GT(typeof(ZalnoRel.MLogin)),
            _GT(typeof(ZalnoRel.MTss)),
            _GT(typeof(ZalnoRel.MPay)),
            _GT(typeof(ZalnoRel.MMaple)),
            _GT(typeof(ZalnoRel.MVoice)),
            _GT(typeof(ZalnoRel.MStatistics)),
            _GT(typeof(ZalnoRel.MDevice)),
            _GT(typeof(ZalnoRel.MPushNotification)),
            _GT(typeof(ZalnoRel.MShare)),
            _GT(typeof(ZalnoRel.MTracker)),
			_GT(typeof(ZalnoRel.MSceneObjInfo)),
			_GT(typeof(ZalnoRel.MSceneObjController)),
			_GT(typeof(ZalnoRel.Theater.MTheaterMgr)),

            _GT(typeof(Convert)),

            _GT(typeof(ZalnoRel.SpecialDeviceInfo)),
            _GT(typeof(MNumberFormat)),
            _GT(typeof(ZalnoRel.MSceneObjectEvent)),
        };
        
        // The ZalnoRel, MoonCommonLib and MoonSerializable using directives at the top apply only
        // to this file. Any namespace the exported code needs must be listed here separately.
        ExtraUsing = new List<string>()
		{
			"MoonCommonLib"
		};

        // Inside these verbatim strings, a doubled quote stands for a single quote, so
        // ""TypeMapOfZalnoRel"" becomes an ordinary string literal in the emitted code. Each body
        // branches on lua_gettop: argument 1 is the target object and argument 2 is a Type or a
        // string. For a string, the body fetches an ITypeMap from MInterfaceMgr.singleton and asks
        // it for a matching Type. GetComponent falls back to Unity's string overload when no Type
        // is found. GetComponentsInChildren has no such fallback, so it pushes null. The
        // three-argument form reads argument 3 as the includeInactive flag. Exceptions are passed
        // to toluaL_exception.
        ReDefineMethodDict = new Dictionary<System.Type, Dictionary<string, string>>()
        {
           {typeof(UnityEngine.GameObject), new Dictionary<string, string>(){
                //类型映射
        {"GetComponent", @"
        try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
			    if (type != null)
			    {
			        o = obj.GetComponent(type);
			    }
			    else
			    {
				    o = obj.GetComponent(arg0);
                }
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, ""invalid arguments to method: UnityEngine.GameObject.GetComponent"");
            }

        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }"},


{"GetComponentsInChildren", @"
        try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				UnityEngine.Component[] o = obj.GetComponentsInChildren(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component[] o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
			    if (type != null)
			    {
			        o = obj.GetComponentsInChildren(type);
			    }
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Component[] o = obj.GetComponentsInChildren(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.GameObject obj = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component[] o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			    if (type != null)
			    {
			        o = obj.GetComponentsInChildren(type, arg1);
			    }
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, ""invalid arguments to method: UnityEngine.GameObject.GetComponent"");
            }

        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }"},
                //类型映射
            }},


            {typeof(UnityEngine.Component), new Dictionary<string, string>(){
                //类型映射
        {"GetComponent", @"
        try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				UnityEngine.Component o = obj.GetComponent(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
			    if (type != null)
			    {
			        o = obj.GetComponent(type);
			    }
			    else
			    {
				    o = obj.GetComponent(arg0);
                }
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, ""invalid arguments to method: UnityEngine.GameObject.GetComponent"");
            }

        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }"},


{"GetComponentsInChildren", @"
        try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				UnityEngine.Component[] o = obj.GetComponentsInChildren(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component[] o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
			    if (type != null)
			    {
			        o = obj.GetComponentsInChildren(type);
			    }
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Type>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				System.Type arg0 = (System.Type)ToLua.ToObject(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				UnityEngine.Component[] o = obj.GetComponentsInChildren(arg0,arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string>(L, 2))
			{
				UnityEngine.Component obj = (UnityEngine.Component)ToLua.CheckObject(L, 1, typeof(UnityEngine.Component));
				string arg0 = ToLua.ToString(L, 2);
				UnityEngine.Component[] o = null;
                var typeMap = MInterfaceMgr.singleton.GetInterface<ITypeMap>(""TypeMapOfZalnoRel"");
			    var type = typeMap?.GetTypeWithName(arg0);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			    if (type != null)
			    {
			        o = obj.GetComponentsInChildren(type,arg1);
			    }
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, ""invalid arguments to method: UnityEngine.GameObject.GetComponent"");
            }

        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }"},
                //类型映射
            }},

        };
        
        // Set up empty, with only a comment inside. Types added between these braces become the
        // DynamicList contents.
        DynamicList = new List<Type>()
		{
            //添加动态的类型
		};
        // Set up empty, with only a comment inside. Types added between these braces become the
        // OutList contents.
        OutList = new List<Type>()
		{
            //添加null的类型
		};
        // Set up empty, with only a comment inside. Types added between these braces become the
        // SealedList contents.
        SealedList = new List<Type>()
        {
            //添加Sealed的类型
        };
    }
}
