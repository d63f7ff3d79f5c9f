public partial class DelegateFactoryOfZalnoRel
{
    /// <summary>
    /// Fills four registries for the same set of delegate types: a Type-keyed table in dict, then
    /// DelegateTraits&lt;T&gt;, TypeTraits&lt;T&gt; and StackTraits&lt;T&gt; for each closed type.
    /// Every registration binds a factory method named after its type, so a delegate type that must
    /// cross between C# and Lua needs one line in each block. A type present in one block and
    /// absent from another is reachable through some lookups and not others. Each method-group
    /// conversion here fails to compile if no factory method by that name exists or its signature
    /// does not fit.
    /// </summary>
    public static void Register()
    {
        // Emptying the table first means each call to Register rebuilds dict from nothing, so a
        // second call re-adds the same keys to an empty table instead of on top of the entries
        // from the earlier call. StackTraits.Push further down is replaced by plain assignment
        // rather than cleared.
        dict.Clear();

        // Keys are System.Type values compared by identity, so a lookup finds this entry only for
        // a delegate whose type is precisely System.Action, and each Type is listed once in this
        // block. The value wraps the factory method in the class's own DelegateCreate delegate
        // type, which that method's signature must match.
        dict.Add(typeof(System.Action), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action));
        // UnityAction is parameterless and void like System.Action, yet it is a separate delegate
        // type, and a delegate of one cannot be assigned to a variable of the other. Both
        // therefore get their own entry, keyed by different Type objects; a UnityEvent such as a
        // button's click event takes listeners of this type.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Predicate<int>, Action<int> and Comparison<int> are the delegate parameter types of
        // List<int> methods such as Find or RemoveAll, ForEach, and Sort. The same three-type
        // pattern repeats below for several other element types.
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<System.Int32>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_int));
        // Comparison<int> returns an int whose sign orders two items. For ascending order,
        // comparing 3 with 5 should give a negative value, 5 with 3 a positive one, and equal
        // values zero; List<int>.Sort reads that sign to place 3 before 5.
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_int));
        // Func<int, int> takes one int and returns one. In Func the last type argument is the
        // return type, so Func<System.Int32, System.Int32> and the factory name
        // System_Func_int_int describe the same shape.
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_int_int));
        // MoonCommonLib delegate types are keyed like the framework ones, each with its own
        // factory method, because two delegate types with identical signatures are still different
        // Type keys.
        dict.Add(typeof(MoonCommonLib.LoadCallBack), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.MoonCommonLib_LoadCallBack));
        dict.Add(typeof(MoonCommonLib.LoadSpriteCallback), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.MoonCommonLib_LoadSpriteCallback));
        // TweenCallback is the parameterless callback type of the DOTween library in DG.Tweening;
        // it is keyed apart from System.Action and UnityAction even where a method would fit all
        // three.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.DG_Tweening_TweenCallback));
        // DropDelegate here and LeaveDelegate further down are both nested in UIDragDropContainer.
        // Their factory names join the outer and inner type names with an underscore, so nested
        // types that share an inner name in different outer types still get distinct method names.
        dict.Add(typeof(ZalnoRel.UIDragDropContainer.DropDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_UIDragDropContainer_DropDelegate));
        dict.Add(typeof(ZalnoRel.MUIListenerBase.UIEventDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MUIListenerBase_UIEventDelegate));
        // Action<System.Action> takes a delegate as its argument, and that argument type is the
        // System.Action registered first in this block. They are separate keys even though one
        // type appears inside the other.
        dict.Add(typeof(System.Action<System.Action>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_System_Action));
        // FxLoadedHandler and FxDestroyHandler on the next line are two MoonCommonLib delegate
        // types registered side by side, each under its own key.
        dict.Add(typeof(MoonCommonLib.FxLoadedHandler), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.MoonCommonLib_FxLoadedHandler));
        dict.Add(typeof(MoonCommonLib.FxDestroyHandler), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.MoonCommonLib_FxDestroyHandler));
        // A generic delegate closed over a Unity type, here Texture2D, is its own key;
        // Action<Texture2D> and Action<GameObject> share no entry although both are Action<T>.
        dict.Add(typeof(System.Action<UnityEngine.Texture2D>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        dict.Add(typeof(ZalnoRel.LoadABCompleteHandler), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_LoadABCompleteHandler));
        // These two entries differ only in their second type argument, TMP_FontAsset versus
        // Material. Closed generic types with different arguments are unrelated Type values, so
        // each needs its own line and its own factory method.
        dict.Add(typeof(System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset));
        dict.Add(typeof(System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material));
        // The first parameter of this three-argument Action is LuaInterface.LuaTable, so this
        // delegate type mixes a table type of the binding layer itself with Unity's GameObject and
        // PointerEventData.
        dict.Add(typeof(System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData));
        // PointerEventData derives from BaseEventData, and Action<T> is contravariant, so a C#
        // variable of type Action<PointerEventData> can hold an Action<BaseEventData>. A Type
        // lookup does not follow that rule, which is why Action<PointerEventData> has its own
        // entry further down.
        dict.Add(typeof(System.Action<UnityEngine.EventSystems.BaseEventData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_EventSystems_BaseEventData));
        // InputField.OnValidateInput is Unity's nested delegate that receives the current text,
        // the insertion index and the added character and returns a char. It is keyed by the
        // nested type, named through its outer type InputField.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // The typeof here spells System.Object while the factory method name ends in object. The
        // C# keyword and the CLR name are the same type, and the factory names use the keyword
        // forms for every primitive in this file: int, float, long, bool, string and object.
        dict.Add(typeof(System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_SpriteFrameAnimationImage_object));
        dict.Add(typeof(ZalnoRel.UIDragDropContainer.LeaveDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_UIDragDropContainer_LeaveDelegate));
        // UIWrapContent.UpdateOneItem and PageView.UpdateOneItem further down share an inner name
        // but are nested in different types, so they are different keys and map to different
        // factory methods.
        dict.Add(typeof(ZalnoRel.UIWrapContent.UpdateOneItem), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_UIWrapContent_UpdateOneItem));
        dict.Add(typeof(ZalnoRel.MRingScrollRect.OnInitItem), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MRingScrollRect_OnInitItem));
        // MatchEvaluator is the delegate from System.Text.RegularExpressions that Regex.Replace
        // calls for each match, taking a Match and returning the replacement string. It is keyed
        // like the other framework delegates.
        dict.Add(typeof(System.Text.RegularExpressions.MatchEvaluator), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Text_RegularExpressions_MatchEvaluator));
        // UnityAction<string, PointerEventData> is Unity's two-argument generic UnityAction, not
        // System.Action<string, PointerEventData>, and the two would not share a key even though
        // their signatures match.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData));
        // UnityAction<bool> is the listener type a UnityEvent<bool> accepts, such as a Toggle's
        // value-changed event. It is a separate key from any Action<bool>.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        // This entry is the PageView counterpart to UIWrapContent.UpdateOneItem above; the two
        // factory method names differ only in their outer-type part.
        dict.Add(typeof(ZalnoRel.PageView.UpdateOneItem), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_PageView_UpdateOneItem));
        // This exact key is what a callback taking only PointerEventData is looked up under; the
        // BaseEventData entry above cannot stand in for it.
        dict.Add(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_EventSystems_PointerEventData));
        dict.Add(typeof(System.Action<System.String, System.String>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_string_string));
        // System.Single is the CLR name of float, so the factory method named here ends in float
        // rather than Single.
        dict.Add(typeof(System.Action<System.Single>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_float));
        // AttackCollisionHandler is nested in MEntity. MEntity also appears below as the argument
        // of Func<MEntity, bool>, which is a separate key unrelated to this nested delegate.
        dict.Add(typeof(ZalnoRel.MEntity.AttackCollisionHandler), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MEntity_AttackCollisionHandler));
        dict.Add(typeof(System.Action<UnityEngine.GameObject>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        dict.Add(typeof(System.Action<ZalnoRel.MModel>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_MModel));
        // The nested type name onEntityCreateDelegate starts with a lower-case letter, and the
        // factory name keeps it exactly as declared, as every factory name in this file does with
        // its type names.
        dict.Add(typeof(ZalnoRel.MEntityMgr.onEntityCreateDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MEntityMgr_onEntityCreateDelegate));
        // Func<MObject, bool> here and Func<MEntity, bool> lower in this block are separate keys.
        // Whatever the relation between MObject and MEntity, a lookup by exact Type never returns
        // one for the other.
        dict.Add(typeof(System.Func<ZalnoRel.MObject, System.Boolean>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_ZalnoRel_MObject_bool));
        dict.Add(typeof(ZalnoRel.MEventMgr.EventPoolClear), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MEventMgr_EventPoolClear));
        // System.Int64 is long. Action<long> and Action<int> near the top are different keys, so a
        // callback taking a 64-bit value is not found under the Int32 entry.
        dict.Add(typeof(System.Action<System.Int64>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_long));
        dict.Add(typeof(ZalnoRel.MCommonSliderEndFun), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MCommonSliderEndFun));
        dict.Add(typeof(MoonCommonLib.ProcessExtractedFrame), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.MoonCommonLib_ProcessExtractedFrame));
        dict.Add(typeof(ZalnoRel.MTimerMgr.TimerEventHandler), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MTimerMgr_TimerEventHandler));
        // The element type here is AssetEntity nested in MSceneMgr. Its Predicate, Action and
        // Comparison entries sit together like the int triple above, and every triple in all four
        // blocks keeps that order.
        dict.Add(typeof(System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneMgr_AssetEntity));
        dict.Add(typeof(System.Action<ZalnoRel.MSceneMgr.AssetEntity>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_MSceneMgr_AssetEntity));
        dict.Add(typeof(System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneMgr_AssetEntity));
        // The same triple follows for MSkillInfo. Adding or removing one of its three types here
        // has to be repeated in each of the other three blocks.
        dict.Add(typeof(System.Predicate<ZalnoRel.MSkillInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_ZalnoRel_MSkillInfo));
        dict.Add(typeof(System.Action<ZalnoRel.MSkillInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_MSkillInfo));
        dict.Add(typeof(System.Comparison<ZalnoRel.MSkillInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_ZalnoRel_MSkillInfo));
        // Each triple adds three keys. There are eight element types with triples: int,
        // AssetEntity, MSkillInfo, TeamMemberInfo, RectTransform, MWeatherType, MSceneNpcData and
        // WorldEventDB. Together they account for 24 of the 77 entries in this block.
        dict.Add(typeof(System.Predicate<ZalnoRel.TeamMemberInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_ZalnoRel_TeamMemberInfo));
        dict.Add(typeof(System.Action<ZalnoRel.TeamMemberInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_TeamMemberInfo));
        dict.Add(typeof(System.Comparison<ZalnoRel.TeamMemberInfo>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_ZalnoRel_TeamMemberInfo));
        // RectTransform is a Unity type, unlike the project element types around it, yet it gets
        // the same three-delegate set.
        dict.Add(typeof(System.Predicate<UnityEngine.RectTransform>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_UnityEngine_RectTransform));
        dict.Add(typeof(System.Action<UnityEngine.RectTransform>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_RectTransform));
        dict.Add(typeof(System.Comparison<UnityEngine.RectTransform>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_UnityEngine_RectTransform));
        // MWeatherType is nested in MSceneEnvoriment, and the factory names spell that outer name
        // exactly as declared. Renaming the type touches twelve lines across the four blocks and
        // nine distinct method names: one plain, one Check_ and one Push_ method for each of its
        // three delegates.
        dict.Add(typeof(System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType));
        dict.Add(typeof(System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType));
        dict.Add(typeof(System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType));
        dict.Add(typeof(System.Predicate<ZalnoRel.MSceneNpcData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneNpcData));
        dict.Add(typeof(System.Action<ZalnoRel.MSceneNpcData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_MSceneNpcData));
        dict.Add(typeof(System.Comparison<ZalnoRel.MSceneNpcData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneNpcData));
        // The element type here comes from the TALNEVEX namespace, not ZalnoRel or
        // MoonCommonLib. This file therefore needs a reference to that assembly as well, or it
        // will not compile.
        dict.Add(typeof(System.Predicate<TALNEVEX.WorldEventDB>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_TALNEVEX_WorldEventDB));
        dict.Add(typeof(System.Action<TALNEVEX.WorldEventDB>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_TALNEVEX_WorldEventDB));
        dict.Add(typeof(System.Comparison<TALNEVEX.WorldEventDB>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Comparison_TALNEVEX_WorldEventDB));
        // Predicate<string> is registered alone, without Action<string> or Comparison<string>, so
        // only the predicate shape of a string callback has an entry.
        dict.Add(typeof(System.Predicate<System.String>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Predicate_string));
        // MUIEventListener.listenerDelegate and ButtonLongPress.listenerDelegate on the next line
        // share the inner name listenerDelegate. Only the outer type separates their keys and
        // their factory method names.
        dict.Add(typeof(ZalnoRel.MUIEventListener.listenerDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_MUIEventListener_listenerDelegate));
        dict.Add(typeof(ZalnoRel.ButtonLongPress.listenerDelegate), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_ButtonLongPress_listenerDelegate));
        // CommandBlock sits one level deeper, under CommandSystem inside ZalnoRel, and the factory
        // name turns every dot into an underscore however deep the nesting goes.
        dict.Add(typeof(System.Action<ZalnoRel.CommandSystem.CommandBlock>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_CommandSystem_CommandBlock));
        // Func<string> takes no argument and returns a string; here the return type is the last
        // and only type argument.
        dict.Add(typeof(System.Func<System.String>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_string));
        // Action<LoopScrollRect, PointerEventData> and Action<LoopScrollRect> on the next line
        // differ in arity. Delegates with different numbers of type arguments are distinct generic
        // definitions, so they never collide as keys.
        dict.Add(typeof(System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData));
        dict.Add(typeof(System.Action<ZalnoRel.LoopScrollRect>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_LoopScrollRect));
        // Func<int, GameObject> returns a GameObject for an int argument. Swapping the arguments
        // would name a different type, Func<GameObject, int>, which has no entry.
        dict.Add(typeof(System.Func<System.Int32, UnityEngine.GameObject>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_int_UnityEngine_GameObject));
        // Action<Transform, int> takes the Transform first, and the factory name lists type
        // arguments in the same left-to-right order, so System_Action_UnityEngine_Transform_int
        // reads in declaration order.
        dict.Add(typeof(System.Action<UnityEngine.Transform, System.Int32>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_UnityEngine_Transform_int));
        dict.Add(typeof(System.Action<ZalnoRel.ScrollRectWithCallback>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_ZalnoRel_ScrollRectWithCallback));
        dict.Add(typeof(ZalnoRel.UITurnTableAnimationCurve.OnFinished), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.ZalnoRel_UITurnTableAnimationCurve_OnFinished));
        // System.Boolean and System.Single become bool and float in the factory name, following
        // the keyword rule used for every primitive here.
        dict.Add(typeof(System.Action<System.Boolean, System.Single>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Action_bool_float));
        dict.Add(typeof(System.Func<ZalnoRel.MEntity, System.Boolean>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_ZalnoRel_MEntity_bool));
        // Func<bool> is the last entry of this block, and each of the three blocks below also ends
        // with Func<bool>. That gives a quick check that the four lists keep the same length and
        // order.
        dict.Add(typeof(System.Func<System.Boolean>), new DelegateFactoryOfZalnoRel.DelegateCreate(factory.System_Func_bool));

        // DelegateTraits<T>.Init is called on a closed generic type. Static state of a generic
        // class exists separately for each type argument, so whatever Init keeps in static fields
        // for System.Action is not seen by DelegateTraits<Action<int>>, and every type needs its
        // own call. The factory method passed is the one dict maps to that type, wrapped in
        // DelegateTraits<T>.DelegateCreate instead of the class's own DelegateCreate.
        LuaInterface.DelegateTraits<System.Action>.Init(new LuaInterface.DelegateTraits<System.Action>.DelegateCreate(factory.System_Action));
        // Lines in this block follow the dict block one for one. The nth call here names the same
        // type and factory method as the nth dict entry, with 77 in each.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(new LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(new LuaInterface.DelegateTraits<System.Action<System.Int32>>.DelegateCreate(factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(new LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.DelegateCreate(factory.System_Comparison_int));
        // Func<int, int> keeps both type arguments in the DelegateTraits argument list, and
        // System_Func_int_int is the same method dict maps to this Type.
        LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(new LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.DelegateCreate(factory.System_Func_int_int));
        LuaInterface.DelegateTraits<MoonCommonLib.LoadCallBack>.Init(new LuaInterface.DelegateTraits<MoonCommonLib.LoadCallBack>.DelegateCreate(factory.MoonCommonLib_LoadCallBack));
        LuaInterface.DelegateTraits<MoonCommonLib.LoadSpriteCallback>.Init(new LuaInterface.DelegateTraits<MoonCommonLib.LoadSpriteCallback>.DelegateCreate(factory.MoonCommonLib_LoadSpriteCallback));
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.DelegateCreate(factory.DG_Tweening_TweenCallback));
        LuaInterface.DelegateTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.DelegateCreate(factory.ZalnoRel_UIDragDropContainer_DropDelegate));
        LuaInterface.DelegateTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.DelegateCreate(factory.ZalnoRel_MUIListenerBase_UIEventDelegate));
        // The outer Action<System.Action> and the inner System.Action are initialised separately,
        // and the inner type's Init is the first call in this block.
        LuaInterface.DelegateTraits<System.Action<System.Action>>.Init(new LuaInterface.DelegateTraits<System.Action<System.Action>>.DelegateCreate(factory.System_Action_System_Action));
        LuaInterface.DelegateTraits<MoonCommonLib.FxLoadedHandler>.Init(new LuaInterface.DelegateTraits<MoonCommonLib.FxLoadedHandler>.DelegateCreate(factory.MoonCommonLib_FxLoadedHandler));
        LuaInterface.DelegateTraits<MoonCommonLib.FxDestroyHandler>.Init(new LuaInterface.DelegateTraits<MoonCommonLib.FxDestroyHandler>.DelegateCreate(factory.MoonCommonLib_FxDestroyHandler));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        LuaInterface.DelegateTraits<ZalnoRel.LoadABCompleteHandler>.Init(new LuaInterface.DelegateTraits<ZalnoRel.LoadABCompleteHandler>.DelegateCreate(factory.ZalnoRel_LoadABCompleteHandler));
        LuaInterface.DelegateTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.Init(new LuaInterface.DelegateTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.DelegateCreate(factory.System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset));
        LuaInterface.DelegateTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.Init(new LuaInterface.DelegateTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.DelegateCreate(factory.System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material));
        // A delegate type whose parameters include LuaTable is initialised like any other. Its
        // generic argument list matches the dict block, with the three type arguments in the same
        // order.
        LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.Init(new LuaInterface.DelegateTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.DelegateCreate(factory.System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.DelegateCreate(factory.System_Action_UnityEngine_EventSystems_BaseEventData));
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>>.DelegateCreate(factory.System_Action_ZalnoRel_SpriteFrameAnimationImage_object));
        LuaInterface.DelegateTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.DelegateCreate(factory.ZalnoRel_UIDragDropContainer_LeaveDelegate));
        LuaInterface.DelegateTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.Init(new LuaInterface.DelegateTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.DelegateCreate(factory.ZalnoRel_UIWrapContent_UpdateOneItem));
        LuaInterface.DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MRingScrollRect.OnInitItem>.DelegateCreate(factory.ZalnoRel_MRingScrollRect_OnInitItem));
        LuaInterface.DelegateTraits<System.Text.RegularExpressions.MatchEvaluator>.Init(new LuaInterface.DelegateTraits<System.Text.RegularExpressions.MatchEvaluator>.DelegateCreate(factory.System_Text_RegularExpressions_MatchEvaluator));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(new LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        LuaInterface.DelegateTraits<ZalnoRel.PageView.UpdateOneItem>.Init(new LuaInterface.DelegateTraits<ZalnoRel.PageView.UpdateOneItem>.DelegateCreate(factory.ZalnoRel_PageView_UpdateOneItem));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.DelegateCreate(factory.System_Action_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.DelegateTraits<System.Action<System.String, System.String>>.Init(new LuaInterface.DelegateTraits<System.Action<System.String, System.String>>.DelegateCreate(factory.System_Action_string_string));
        LuaInterface.DelegateTraits<System.Action<System.Single>>.Init(new LuaInterface.DelegateTraits<System.Action<System.Single>>.DelegateCreate(factory.System_Action_float));
        LuaInterface.DelegateTraits<ZalnoRel.MEntity.AttackCollisionHandler>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MEntity.AttackCollisionHandler>.DelegateCreate(factory.ZalnoRel_MEntity_AttackCollisionHandler));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.DelegateCreate(factory.System_Action_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.MModel>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.MModel>>.DelegateCreate(factory.System_Action_ZalnoRel_MModel));
        LuaInterface.DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.DelegateCreate(factory.ZalnoRel_MEntityMgr_onEntityCreateDelegate));
        LuaInterface.DelegateTraits<System.Func<ZalnoRel.MObject, System.Boolean>>.Init(new LuaInterface.DelegateTraits<System.Func<ZalnoRel.MObject, System.Boolean>>.DelegateCreate(factory.System_Func_ZalnoRel_MObject_bool));
        LuaInterface.DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MEventMgr.EventPoolClear>.DelegateCreate(factory.ZalnoRel_MEventMgr_EventPoolClear));
        LuaInterface.DelegateTraits<System.Action<System.Int64>>.Init(new LuaInterface.DelegateTraits<System.Action<System.Int64>>.DelegateCreate(factory.System_Action_long));
        LuaInterface.DelegateTraits<ZalnoRel.MCommonSliderEndFun>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MCommonSliderEndFun>.DelegateCreate(factory.ZalnoRel_MCommonSliderEndFun));
        LuaInterface.DelegateTraits<MoonCommonLib.ProcessExtractedFrame>.Init(new LuaInterface.DelegateTraits<MoonCommonLib.ProcessExtractedFrame>.DelegateCreate(factory.MoonCommonLib_ProcessExtractedFrame));
        LuaInterface.DelegateTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.DelegateCreate(factory.ZalnoRel_MTimerMgr_TimerEventHandler));
        // Each triple is initialised as three separate closed types: Predicate<AssetEntity>,
        // Action<AssetEntity> and Comparison<AssetEntity> share an element type but no static
        // state.
        LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.DelegateCreate(factory.System_Action_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSkillInfo>>.Init(new LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSkillInfo>>.DelegateCreate(factory.System_Predicate_ZalnoRel_MSkillInfo));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSkillInfo>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSkillInfo>>.DelegateCreate(factory.System_Action_ZalnoRel_MSkillInfo));
        LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSkillInfo>>.Init(new LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSkillInfo>>.DelegateCreate(factory.System_Comparison_ZalnoRel_MSkillInfo));
        LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.Init(new LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.DelegateCreate(factory.System_Predicate_ZalnoRel_TeamMemberInfo));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.TeamMemberInfo>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.TeamMemberInfo>>.DelegateCreate(factory.System_Action_ZalnoRel_TeamMemberInfo));
        LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.Init(new LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.DelegateCreate(factory.System_Comparison_ZalnoRel_TeamMemberInfo));
        // A line here that named a different but existing factory method with a fitting signature
        // would still compile, leaving dict and DelegateTraits with different creators for one
        // type. Compare each name with its dict line when editing.
        LuaInterface.DelegateTraits<System.Predicate<UnityEngine.RectTransform>>.Init(new LuaInterface.DelegateTraits<System.Predicate<UnityEngine.RectTransform>>.DelegateCreate(factory.System_Predicate_UnityEngine_RectTransform));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.RectTransform>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.RectTransform>>.DelegateCreate(factory.System_Action_UnityEngine_RectTransform));
        LuaInterface.DelegateTraits<System.Comparison<UnityEngine.RectTransform>>.Init(new LuaInterface.DelegateTraits<System.Comparison<UnityEngine.RectTransform>>.DelegateCreate(factory.System_Comparison_UnityEngine_RectTransform));
        LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.DelegateCreate(factory.System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.Init(new LuaInterface.DelegateTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.DelegateCreate(factory.System_Predicate_ZalnoRel_MSceneNpcData));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneNpcData>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.MSceneNpcData>>.DelegateCreate(factory.System_Action_ZalnoRel_MSceneNpcData));
        LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.Init(new LuaInterface.DelegateTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.DelegateCreate(factory.System_Comparison_ZalnoRel_MSceneNpcData));
        // This is the TALNEVEX triple, mirroring lines 71 to 73.
        LuaInterface.DelegateTraits<System.Predicate<TALNEVEX.WorldEventDB>>.Init(new LuaInterface.DelegateTraits<System.Predicate<TALNEVEX.WorldEventDB>>.DelegateCreate(factory.System_Predicate_TALNEVEX_WorldEventDB));
        LuaInterface.DelegateTraits<System.Action<TALNEVEX.WorldEventDB>>.Init(new LuaInterface.DelegateTraits<System.Action<TALNEVEX.WorldEventDB>>.DelegateCreate(factory.System_Action_TALNEVEX_WorldEventDB));
        LuaInterface.DelegateTraits<System.Comparison<TALNEVEX.WorldEventDB>>.Init(new LuaInterface.DelegateTraits<System.Comparison<TALNEVEX.WorldEventDB>>.DelegateCreate(factory.System_Comparison_TALNEVEX_WorldEventDB));
        LuaInterface.DelegateTraits<System.Predicate<System.String>>.Init(new LuaInterface.DelegateTraits<System.Predicate<System.String>>.DelegateCreate(factory.System_Predicate_string));
        LuaInterface.DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.MUIEventListener.listenerDelegate>.DelegateCreate(factory.ZalnoRel_MUIEventListener_listenerDelegate));
        LuaInterface.DelegateTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.Init(new LuaInterface.DelegateTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.DelegateCreate(factory.ZalnoRel_ButtonLongPress_listenerDelegate));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.DelegateCreate(factory.System_Action_ZalnoRel_CommandSystem_CommandBlock));
        LuaInterface.DelegateTraits<System.Func<System.String>>.Init(new LuaInterface.DelegateTraits<System.Func<System.String>>.DelegateCreate(factory.System_Func_string));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.DelegateCreate(factory.System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.LoopScrollRect>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.LoopScrollRect>>.DelegateCreate(factory.System_Action_ZalnoRel_LoopScrollRect));
        LuaInterface.DelegateTraits<System.Func<System.Int32, UnityEngine.GameObject>>.Init(new LuaInterface.DelegateTraits<System.Func<System.Int32, UnityEngine.GameObject>>.DelegateCreate(factory.System_Func_int_UnityEngine_GameObject));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Transform, System.Int32>>.Init(new LuaInterface.DelegateTraits<System.Action<UnityEngine.Transform, System.Int32>>.DelegateCreate(factory.System_Action_UnityEngine_Transform_int));
        LuaInterface.DelegateTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.Init(new LuaInterface.DelegateTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.DelegateCreate(factory.System_Action_ZalnoRel_ScrollRectWithCallback));
        LuaInterface.DelegateTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.Init(new LuaInterface.DelegateTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.DelegateCreate(factory.ZalnoRel_UITurnTableAnimationCurve_OnFinished));
        LuaInterface.DelegateTraits<System.Action<System.Boolean, System.Single>>.Init(new LuaInterface.DelegateTraits<System.Action<System.Boolean, System.Single>>.DelegateCreate(factory.System_Action_bool_float));
        LuaInterface.DelegateTraits<System.Func<ZalnoRel.MEntity, System.Boolean>>.Init(new LuaInterface.DelegateTraits<System.Func<ZalnoRel.MEntity, System.Boolean>>.DelegateCreate(factory.System_Func_ZalnoRel_MEntity_bool));
        // Once this call returns, each of the 77 DelegateTraits closed types has had Init called
        // exactly once in this Register call.
        LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Init(new LuaInterface.DelegateTraits<System.Func<System.Boolean>>.DelegateCreate(factory.System_Func_bool));

        // TypeTraits<T>.Init takes a System.Func<IntPtr, int, bool>, which in the Lua C API
        // convention is a state pointer and a stack position answered with a bool. This block uses
        // the Check_-prefixed factory methods, a second method per delegate type besides the one
        // shared by dict and DelegateTraits.
        LuaInterface.TypeTraits<System.Action>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action));
        // Every check in this block is wrapped in the same Func<IntPtr, int, bool> type, so only
        // the TypeTraits argument and the method name vary from line to line.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_UnityEngine_Events_UnityAction));
        LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_int));
        LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_int));
        LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_int));
        LuaInterface.TypeTraits<System.Func<System.Int32, System.Int32>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_int_int));
        LuaInterface.TypeTraits<MoonCommonLib.LoadCallBack>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_MoonCommonLib_LoadCallBack));
        LuaInterface.TypeTraits<MoonCommonLib.LoadSpriteCallback>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_MoonCommonLib_LoadSpriteCallback));
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_DG_Tweening_TweenCallback));
        // Each check method name is Check_ followed by the name used in the dict and
        // DelegateTraits blocks, here Check_ plus ZalnoRel_UIDragDropContainer_DropDelegate.
        LuaInterface.TypeTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_UIDragDropContainer_DropDelegate));
        LuaInterface.TypeTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MUIListenerBase_UIEventDelegate));
        LuaInterface.TypeTraits<System.Action<System.Action>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_System_Action));
        LuaInterface.TypeTraits<MoonCommonLib.FxLoadedHandler>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_MoonCommonLib_FxLoadedHandler));
        LuaInterface.TypeTraits<MoonCommonLib.FxDestroyHandler>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_MoonCommonLib_FxDestroyHandler));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Texture2D>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_Texture2D));
        LuaInterface.TypeTraits<ZalnoRel.LoadABCompleteHandler>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_LoadABCompleteHandler));
        LuaInterface.TypeTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset));
        LuaInterface.TypeTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material));
        LuaInterface.TypeTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.TypeTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_EventSystems_BaseEventData));
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_SpriteFrameAnimationImage_object));
        LuaInterface.TypeTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_UIDragDropContainer_LeaveDelegate));
        LuaInterface.TypeTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_UIWrapContent_UpdateOneItem));
        LuaInterface.TypeTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MRingScrollRect_OnInitItem));
        LuaInterface.TypeTraits<System.Text.RegularExpressions.MatchEvaluator>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Text_RegularExpressions_MatchEvaluator));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_UnityEngine_Events_UnityAction_bool));
        LuaInterface.TypeTraits<ZalnoRel.PageView.UpdateOneItem>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_PageView_UpdateOneItem));
        LuaInterface.TypeTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.TypeTraits<System.Action<System.String, System.String>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_string_string));
        // Check_System_Action_float belongs to Action<System.Single>; the keyword naming carries
        // through to the Check_ and Push_ names as well.
        LuaInterface.TypeTraits<System.Action<System.Single>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_float));
        LuaInterface.TypeTraits<ZalnoRel.MEntity.AttackCollisionHandler>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MEntity_AttackCollisionHandler));
        LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_GameObject));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.MModel>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_MModel));
        LuaInterface.TypeTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MEntityMgr_onEntityCreateDelegate));
        LuaInterface.TypeTraits<System.Func<ZalnoRel.MObject, System.Boolean>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_ZalnoRel_MObject_bool));
        LuaInterface.TypeTraits<ZalnoRel.MEventMgr.EventPoolClear>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MEventMgr_EventPoolClear));
        LuaInterface.TypeTraits<System.Action<System.Int64>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_long));
        LuaInterface.TypeTraits<ZalnoRel.MCommonSliderEndFun>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MCommonSliderEndFun));
        LuaInterface.TypeTraits<MoonCommonLib.ProcessExtractedFrame>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_MoonCommonLib_ProcessExtractedFrame));
        LuaInterface.TypeTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MTimerMgr_TimerEventHandler));
        // The three AssetEntity delegate types get three separate checks, because each Init call
        // binds a check to TypeTraits of one closed type only.
        LuaInterface.TypeTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.TypeTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_ZalnoRel_MSceneMgr_AssetEntity));
        LuaInterface.TypeTraits<System.Predicate<ZalnoRel.MSkillInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_ZalnoRel_MSkillInfo));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.MSkillInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_MSkillInfo));
        LuaInterface.TypeTraits<System.Comparison<ZalnoRel.MSkillInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_ZalnoRel_MSkillInfo));
        LuaInterface.TypeTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_ZalnoRel_TeamMemberInfo));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.TeamMemberInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_TeamMemberInfo));
        LuaInterface.TypeTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_ZalnoRel_TeamMemberInfo));
        LuaInterface.TypeTraits<System.Predicate<UnityEngine.RectTransform>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_UnityEngine_RectTransform));
        LuaInterface.TypeTraits<System.Action<UnityEngine.RectTransform>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_RectTransform));
        LuaInterface.TypeTraits<System.Comparison<UnityEngine.RectTransform>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_UnityEngine_RectTransform));
        LuaInterface.TypeTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.TypeTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType));
        LuaInterface.TypeTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_ZalnoRel_MSceneNpcData));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.MSceneNpcData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_MSceneNpcData));
        LuaInterface.TypeTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_ZalnoRel_MSceneNpcData));
        // This is the TALNEVEX triple check.
        LuaInterface.TypeTraits<System.Predicate<TALNEVEX.WorldEventDB>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_TALNEVEX_WorldEventDB));
        LuaInterface.TypeTraits<System.Action<TALNEVEX.WorldEventDB>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_TALNEVEX_WorldEventDB));
        LuaInterface.TypeTraits<System.Comparison<TALNEVEX.WorldEventDB>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Comparison_TALNEVEX_WorldEventDB));
        LuaInterface.TypeTraits<System.Predicate<System.String>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Predicate_string));
        LuaInterface.TypeTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_MUIEventListener_listenerDelegate));
        LuaInterface.TypeTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_ButtonLongPress_listenerDelegate));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_CommandSystem_CommandBlock));
        LuaInterface.TypeTraits<System.Func<System.String>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_string));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.LoopScrollRect>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_LoopScrollRect));
        // Check_System_Func_int_UnityEngine_GameObject spells the namespace of GameObject in full,
        // as every Unity type in these method names does.
        LuaInterface.TypeTraits<System.Func<System.Int32, UnityEngine.GameObject>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_int_UnityEngine_GameObject));
        LuaInterface.TypeTraits<System.Action<UnityEngine.Transform, System.Int32>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_UnityEngine_Transform_int));
        LuaInterface.TypeTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_ZalnoRel_ScrollRectWithCallback));
        LuaInterface.TypeTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_ZalnoRel_UITurnTableAnimationCurve_OnFinished));
        LuaInterface.TypeTraits<System.Action<System.Boolean, System.Single>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Action_bool_float));
        LuaInterface.TypeTraits<System.Func<ZalnoRel.MEntity, System.Boolean>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_ZalnoRel_MEntity_bool));
        // This is the 77th and last check, for Func<bool>, matching the final entries of the two
        // blocks above.
        LuaInterface.TypeTraits<System.Func<System.Boolean>>.Init(new System.Func<System.IntPtr, System.Int32, bool>(factory.Check_System_Func_bool));

        // StackTraits<T>.Push is set by plain assignment rather than an Init call, so each
        // Register call replaces the previous value for that T instead of adding to it. The
        // assigned delegate is a System.Action<IntPtr, T> that takes a pointer and a value of the
        // delegate type itself, handled by that type's Push_ method.
        LuaInterface.StackTraits<System.Action>.Push = new System.Action<System.IntPtr, System.Action>(factory.Push_System_Action);
        // The wrapper's second type argument repeats the StackTraits argument, so each line names
        // its delegate type twice and both must change together.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction>(factory.Push_UnityEngine_Events_UnityAction);
        LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = new System.Action<System.IntPtr, System.Predicate<System.Int32>>(factory.Push_System_Predicate_int);
        LuaInterface.StackTraits<System.Action<System.Int32>>.Push = new System.Action<System.IntPtr, System.Action<System.Int32>>(factory.Push_System_Action_int);
        LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = new System.Action<System.IntPtr, System.Comparison<System.Int32>>(factory.Push_System_Comparison_int);
        LuaInterface.StackTraits<System.Func<System.Int32, System.Int32>>.Push = new System.Action<System.IntPtr, System.Func<System.Int32, System.Int32>>(factory.Push_System_Func_int_int);
        LuaInterface.StackTraits<MoonCommonLib.LoadCallBack>.Push = new System.Action<System.IntPtr, MoonCommonLib.LoadCallBack>(factory.Push_MoonCommonLib_LoadCallBack);
        LuaInterface.StackTraits<MoonCommonLib.LoadSpriteCallback>.Push = new System.Action<System.IntPtr, MoonCommonLib.LoadSpriteCallback>(factory.Push_MoonCommonLib_LoadSpriteCallback);
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = new System.Action<System.IntPtr, DG.Tweening.TweenCallback>(factory.Push_DG_Tweening_TweenCallback);
        LuaInterface.StackTraits<ZalnoRel.UIDragDropContainer.DropDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.UIDragDropContainer.DropDelegate>(factory.Push_ZalnoRel_UIDragDropContainer_DropDelegate);
        LuaInterface.StackTraits<ZalnoRel.MUIListenerBase.UIEventDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.MUIListenerBase.UIEventDelegate>(factory.Push_ZalnoRel_MUIListenerBase_UIEventDelegate);
        // The pushers for Action<System.Action> and for System.Action are assigned on separate
        // closed types, so setting one leaves the other untouched.
        LuaInterface.StackTraits<System.Action<System.Action>>.Push = new System.Action<System.IntPtr, System.Action<System.Action>>(factory.Push_System_Action_System_Action);
        LuaInterface.StackTraits<MoonCommonLib.FxLoadedHandler>.Push = new System.Action<System.IntPtr, MoonCommonLib.FxLoadedHandler>(factory.Push_MoonCommonLib_FxLoadedHandler);
        LuaInterface.StackTraits<MoonCommonLib.FxDestroyHandler>.Push = new System.Action<System.IntPtr, MoonCommonLib.FxDestroyHandler>(factory.Push_MoonCommonLib_FxDestroyHandler);
        LuaInterface.StackTraits<System.Action<UnityEngine.Texture2D>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Texture2D>>(factory.Push_System_Action_UnityEngine_Texture2D);
        LuaInterface.StackTraits<ZalnoRel.LoadABCompleteHandler>.Push = new System.Action<System.IntPtr, ZalnoRel.LoadABCompleteHandler>(factory.Push_ZalnoRel_LoadABCompleteHandler);
        LuaInterface.StackTraits<System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>.Push = new System.Action<System.IntPtr, System.Action<TMPro.TextMeshProUGUI, TMPro.TMP_FontAsset>>(factory.Push_System_Action_TMPro_TextMeshProUGUI_TMPro_TMP_FontAsset);
        LuaInterface.StackTraits<System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>.Push = new System.Action<System.IntPtr, System.Action<TMPro.TextMeshProUGUI, UnityEngine.Material>>(factory.Push_System_Action_TMPro_TextMeshProUGUI_UnityEngine_Material);
        // The wrapper for the three-argument delegate nests its full generic type inside
        // System.Action<IntPtr, ...>, giving two levels of generic arguments on one line.
        LuaInterface.StackTraits<System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>.Push = new System.Action<System.IntPtr, System.Action<LuaInterface.LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>>(factory.Push_System_Action_LuaInterface_LuaTable_UnityEngine_GameObject_UnityEngine_EventSystems_PointerEventData);
        LuaInterface.StackTraits<System.Action<UnityEngine.EventSystems.BaseEventData>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.EventSystems.BaseEventData>>(factory.Push_System_Action_UnityEngine_EventSystems_BaseEventData);
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = new System.Action<System.IntPtr, UnityEngine.UI.InputField.OnValidateInput>(factory.Push_UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.StackTraits<System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.SpriteFrameAnimationImage, System.Object>>(factory.Push_System_Action_ZalnoRel_SpriteFrameAnimationImage_object);
        LuaInterface.StackTraits<ZalnoRel.UIDragDropContainer.LeaveDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.UIDragDropContainer.LeaveDelegate>(factory.Push_ZalnoRel_UIDragDropContainer_LeaveDelegate);
        LuaInterface.StackTraits<ZalnoRel.UIWrapContent.UpdateOneItem>.Push = new System.Action<System.IntPtr, ZalnoRel.UIWrapContent.UpdateOneItem>(factory.Push_ZalnoRel_UIWrapContent_UpdateOneItem);
        LuaInterface.StackTraits<ZalnoRel.MRingScrollRect.OnInitItem>.Push = new System.Action<System.IntPtr, ZalnoRel.MRingScrollRect.OnInitItem>(factory.Push_ZalnoRel_MRingScrollRect_OnInitItem);
        LuaInterface.StackTraits<System.Text.RegularExpressions.MatchEvaluator>.Push = new System.Action<System.IntPtr, System.Text.RegularExpressions.MatchEvaluator>(factory.Push_System_Text_RegularExpressions_MatchEvaluator);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<System.String, UnityEngine.EventSystems.PointerEventData>>(factory.Push_UnityEngine_Events_UnityAction_string_UnityEngine_EventSystems_PointerEventData);
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = new System.Action<System.IntPtr, UnityEngine.Events.UnityAction<System.Boolean>>(factory.Push_UnityEngine_Events_UnityAction_bool);
        LuaInterface.StackTraits<ZalnoRel.PageView.UpdateOneItem>.Push = new System.Action<System.IntPtr, ZalnoRel.PageView.UpdateOneItem>(factory.Push_ZalnoRel_PageView_UpdateOneItem);
        // Action<PointerEventData> gets its own pusher apart from Action<BaseEventData>, just as
        // it has its own key in dict.
        LuaInterface.StackTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.EventSystems.PointerEventData>>(factory.Push_System_Action_UnityEngine_EventSystems_PointerEventData);
        LuaInterface.StackTraits<System.Action<System.String, System.String>>.Push = new System.Action<System.IntPtr, System.Action<System.String, System.String>>(factory.Push_System_Action_string_string);
        LuaInterface.StackTraits<System.Action<System.Single>>.Push = new System.Action<System.IntPtr, System.Action<System.Single>>(factory.Push_System_Action_float);
        LuaInterface.StackTraits<ZalnoRel.MEntity.AttackCollisionHandler>.Push = new System.Action<System.IntPtr, ZalnoRel.MEntity.AttackCollisionHandler>(factory.Push_ZalnoRel_MEntity_AttackCollisionHandler);
        LuaInterface.StackTraits<System.Action<UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.GameObject>>(factory.Push_System_Action_UnityEngine_GameObject);
        LuaInterface.StackTraits<System.Action<ZalnoRel.MModel>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.MModel>>(factory.Push_System_Action_ZalnoRel_MModel);
        LuaInterface.StackTraits<ZalnoRel.MEntityMgr.onEntityCreateDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.MEntityMgr.onEntityCreateDelegate>(factory.Push_ZalnoRel_MEntityMgr_onEntityCreateDelegate);
        LuaInterface.StackTraits<System.Func<ZalnoRel.MObject, System.Boolean>>.Push = new System.Action<System.IntPtr, System.Func<ZalnoRel.MObject, System.Boolean>>(factory.Push_System_Func_ZalnoRel_MObject_bool);
        LuaInterface.StackTraits<ZalnoRel.MEventMgr.EventPoolClear>.Push = new System.Action<System.IntPtr, ZalnoRel.MEventMgr.EventPoolClear>(factory.Push_ZalnoRel_MEventMgr_EventPoolClear);
        // Push_System_Action_long serves Action<System.Int64>, while Action<System.Int32> is
        // pushed by the separate Push_System_Action_int near the top.
        LuaInterface.StackTraits<System.Action<System.Int64>>.Push = new System.Action<System.IntPtr, System.Action<System.Int64>>(factory.Push_System_Action_long);
        LuaInterface.StackTraits<ZalnoRel.MCommonSliderEndFun>.Push = new System.Action<System.IntPtr, ZalnoRel.MCommonSliderEndFun>(factory.Push_ZalnoRel_MCommonSliderEndFun);
        LuaInterface.StackTraits<MoonCommonLib.ProcessExtractedFrame>.Push = new System.Action<System.IntPtr, MoonCommonLib.ProcessExtractedFrame>(factory.Push_MoonCommonLib_ProcessExtractedFrame);
        LuaInterface.StackTraits<ZalnoRel.MTimerMgr.TimerEventHandler>.Push = new System.Action<System.IntPtr, ZalnoRel.MTimerMgr.TimerEventHandler>(factory.Push_ZalnoRel_MTimerMgr_TimerEventHandler);
        // The pushers for the AssetEntity triple follow the Predicate, Action, Comparison order
        // kept by every triple in all four blocks.
        LuaInterface.StackTraits<System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>.Push = new System.Action<System.IntPtr, System.Predicate<ZalnoRel.MSceneMgr.AssetEntity>>(factory.Push_System_Predicate_ZalnoRel_MSceneMgr_AssetEntity);
        LuaInterface.StackTraits<System.Action<ZalnoRel.MSceneMgr.AssetEntity>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.MSceneMgr.AssetEntity>>(factory.Push_System_Action_ZalnoRel_MSceneMgr_AssetEntity);
        LuaInterface.StackTraits<System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>.Push = new System.Action<System.IntPtr, System.Comparison<ZalnoRel.MSceneMgr.AssetEntity>>(factory.Push_System_Comparison_ZalnoRel_MSceneMgr_AssetEntity);
        LuaInterface.StackTraits<System.Predicate<ZalnoRel.MSkillInfo>>.Push = new System.Action<System.IntPtr, System.Predicate<ZalnoRel.MSkillInfo>>(factory.Push_System_Predicate_ZalnoRel_MSkillInfo);
        LuaInterface.StackTraits<System.Action<ZalnoRel.MSkillInfo>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.MSkillInfo>>(factory.Push_System_Action_ZalnoRel_MSkillInfo);
        LuaInterface.StackTraits<System.Comparison<ZalnoRel.MSkillInfo>>.Push = new System.Action<System.IntPtr, System.Comparison<ZalnoRel.MSkillInfo>>(factory.Push_System_Comparison_ZalnoRel_MSkillInfo);
        LuaInterface.StackTraits<System.Predicate<ZalnoRel.TeamMemberInfo>>.Push = new System.Action<System.IntPtr, System.Predicate<ZalnoRel.TeamMemberInfo>>(factory.Push_System_Predicate_ZalnoRel_TeamMemberInfo);
        LuaInterface.StackTraits<System.Action<ZalnoRel.TeamMemberInfo>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.TeamMemberInfo>>(factory.Push_System_Action_ZalnoRel_TeamMemberInfo);
        LuaInterface.StackTraits<System.Comparison<ZalnoRel.TeamMemberInfo>>.Push = new System.Action<System.IntPtr, System.Comparison<ZalnoRel.TeamMemberInfo>>(factory.Push_System_Comparison_ZalnoRel_TeamMemberInfo);
        LuaInterface.StackTraits<System.Predicate<UnityEngine.RectTransform>>.Push = new System.Action<System.IntPtr, System.Predicate<UnityEngine.RectTransform>>(factory.Push_System_Predicate_UnityEngine_RectTransform);
        LuaInterface.StackTraits<System.Action<UnityEngine.RectTransform>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.RectTransform>>(factory.Push_System_Action_UnityEngine_RectTransform);
        LuaInterface.StackTraits<System.Comparison<UnityEngine.RectTransform>>.Push = new System.Action<System.IntPtr, System.Comparison<UnityEngine.RectTransform>>(factory.Push_System_Comparison_UnityEngine_RectTransform);
        LuaInterface.StackTraits<System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Push = new System.Action<System.IntPtr, System.Predicate<ZalnoRel.MSceneEnvoriment.MWeatherType>>(factory.Push_System_Predicate_ZalnoRel_MSceneEnvoriment_MWeatherType);
        LuaInterface.StackTraits<System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.MSceneEnvoriment.MWeatherType>>(factory.Push_System_Action_ZalnoRel_MSceneEnvoriment_MWeatherType);
        LuaInterface.StackTraits<System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>.Push = new System.Action<System.IntPtr, System.Comparison<ZalnoRel.MSceneEnvoriment.MWeatherType>>(factory.Push_System_Comparison_ZalnoRel_MSceneEnvoriment_MWeatherType);
        LuaInterface.StackTraits<System.Predicate<ZalnoRel.MSceneNpcData>>.Push = new System.Action<System.IntPtr, System.Predicate<ZalnoRel.MSceneNpcData>>(factory.Push_System_Predicate_ZalnoRel_MSceneNpcData);
        LuaInterface.StackTraits<System.Action<ZalnoRel.MSceneNpcData>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.MSceneNpcData>>(factory.Push_System_Action_ZalnoRel_MSceneNpcData);
        LuaInterface.StackTraits<System.Comparison<ZalnoRel.MSceneNpcData>>.Push = new System.Action<System.IntPtr, System.Comparison<ZalnoRel.MSceneNpcData>>(factory.Push_System_Comparison_ZalnoRel_MSceneNpcData);
        // These are the TALNEVEX triple pushers, closing the set from lines 71, 149 and 227.
        LuaInterface.StackTraits<System.Predicate<TALNEVEX.WorldEventDB>>.Push = new System.Action<System.IntPtr, System.Predicate<TALNEVEX.WorldEventDB>>(factory.Push_System_Predicate_TALNEVEX_WorldEventDB);
        LuaInterface.StackTraits<System.Action<TALNEVEX.WorldEventDB>>.Push = new System.Action<System.IntPtr, System.Action<TALNEVEX.WorldEventDB>>(factory.Push_System_Action_TALNEVEX_WorldEventDB);
        LuaInterface.StackTraits<System.Comparison<TALNEVEX.WorldEventDB>>.Push = new System.Action<System.IntPtr, System.Comparison<TALNEVEX.WorldEventDB>>(factory.Push_System_Comparison_TALNEVEX_WorldEventDB);
        // Predicate<string> gets a pusher, while Action<string> and Comparison<string> appear in
        // no block.
        LuaInterface.StackTraits<System.Predicate<System.String>>.Push = new System.Action<System.IntPtr, System.Predicate<System.String>>(factory.Push_System_Predicate_string);
        LuaInterface.StackTraits<ZalnoRel.MUIEventListener.listenerDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.MUIEventListener.listenerDelegate>(factory.Push_ZalnoRel_MUIEventListener_listenerDelegate);
        LuaInterface.StackTraits<ZalnoRel.ButtonLongPress.listenerDelegate>.Push = new System.Action<System.IntPtr, ZalnoRel.ButtonLongPress.listenerDelegate>(factory.Push_ZalnoRel_ButtonLongPress_listenerDelegate);
        LuaInterface.StackTraits<System.Action<ZalnoRel.CommandSystem.CommandBlock>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.CommandSystem.CommandBlock>>(factory.Push_System_Action_ZalnoRel_CommandSystem_CommandBlock);
        LuaInterface.StackTraits<System.Func<System.String>>.Push = new System.Action<System.IntPtr, System.Func<System.String>>(factory.Push_System_Func_string);
        LuaInterface.StackTraits<System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.LoopScrollRect, UnityEngine.EventSystems.PointerEventData>>(factory.Push_System_Action_ZalnoRel_LoopScrollRect_UnityEngine_EventSystems_PointerEventData);
        LuaInterface.StackTraits<System.Action<ZalnoRel.LoopScrollRect>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.LoopScrollRect>>(factory.Push_System_Action_ZalnoRel_LoopScrollRect);
        LuaInterface.StackTraits<System.Func<System.Int32, UnityEngine.GameObject>>.Push = new System.Action<System.IntPtr, System.Func<System.Int32, UnityEngine.GameObject>>(factory.Push_System_Func_int_UnityEngine_GameObject);
        LuaInterface.StackTraits<System.Action<UnityEngine.Transform, System.Int32>>.Push = new System.Action<System.IntPtr, System.Action<UnityEngine.Transform, System.Int32>>(factory.Push_System_Action_UnityEngine_Transform_int);
        LuaInterface.StackTraits<System.Action<ZalnoRel.ScrollRectWithCallback>>.Push = new System.Action<System.IntPtr, System.Action<ZalnoRel.ScrollRectWithCallback>>(factory.Push_System_Action_ZalnoRel_ScrollRectWithCallback);
        LuaInterface.StackTraits<ZalnoRel.UITurnTableAnimationCurve.OnFinished>.Push = new System.Action<System.IntPtr, ZalnoRel.UITurnTableAnimationCurve.OnFinished>(factory.Push_ZalnoRel_UITurnTableAnimationCurve_OnFinished);
        LuaInterface.StackTraits<System.Action<System.Boolean, System.Single>>.Push = new System.Action<System.IntPtr, System.Action<System.Boolean, System.Single>>(factory.Push_System_Action_bool_float);
        LuaInterface.StackTraits<System.Func<ZalnoRel.MEntity, System.Boolean>>.Push = new System.Action<System.IntPtr, System.Func<ZalnoRel.MEntity, System.Boolean>>(factory.Push_System_Func_ZalnoRel_MEntity_bool);
        // This last assignment ends the fourth block. With 77 dict entries, 77 DelegateTraits
        // calls, 77 checks and 77 pushers, each delegate type here is registered four times per
        // Register call.
        LuaInterface.StackTraits<System.Func<System.Boolean>>.Push = new System.Action<System.IntPtr, System.Func<System.Boolean>>(factory.Push_System_Func_bool);
    }
}
