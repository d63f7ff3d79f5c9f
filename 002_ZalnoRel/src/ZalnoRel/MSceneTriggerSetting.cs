/*
 * Static lookup tables that map configured timing, result, condition and run-results types to the
 * pool Get method of the class that implements each one. The Create methods of
 * MSceneTriggerTiming, MSceneTriggerResult and MSceneTriggerRunResultBase look up the type here
 * and call the stored delegate, so each lookup calls that pool's Get. For a type missing from its
 * table, those Create methods return null rather than throw.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;

using PbLocal;
using PriorityQueue;
using ROGameLibs;
using ROGameLibs.LuaEngine;
using ROGameLibs.Utility;
using Callback = System.Action<System.Collections.Generic.Dictionary<string, string>>;

namespace ZalnoRel
{
    public static class MSceneTriggerSetting
    {
        /// <summary>
        /// Eight timing types. Init and FromServer both map to MSceneTriggerTimingGroupEvent, so
        /// one class serves both; MSceneTriggerTiming.OnTrigger copies the configured TimingType
        /// into the args, which is where the two differ at run time.
        /// </summary>
        static readonly Dictionary<ClientSceneTriggerTimingType, Func<MSceneTriggerTiming>> _TimingFactory
            = new Dictionary<ClientSceneTriggerTimingType, Func<MSceneTriggerTiming>>()
            {
                { ClientSceneTriggerTimingType.CsttimingTypeInit, MActionObjectPool<MSceneTriggerTimingGroupEvent>.Get},
                { ClientSceneTriggerTimingType.CsttimingTypeFromServer, MActionObjectPool<MSceneTriggerTimingGroupEvent>.Get},
                { ClientSceneTriggerTimingType.CsttimingTypeClickObject, MActionObjectPool<MSceneTriggerTimingClickObject>.Get},
                { ClientSceneTriggerTimingType.CsttimingColliderEnter, MActionObjectPool<MSceneTriggerTimingColliderEnter>.Get},
                { ClientSceneTriggerTimingType.CsttimingColliderExit, MActionObjectPool<MSceneTriggerTimingColliderExit>.Get},
                { ClientSceneTriggerTimingType.CsttimingColliderStay, MActionObjectPool<MSceneTriggerTimingColliderStay>.Get},
                { ClientSceneTriggerTimingType.CsttimingTypePlayerButton, MActionObjectPool<MSceneTriggerTimingClientPlayerButton>.Get},
                { ClientSceneTriggerTimingType.CsttimingTypeDoAction, MActionObjectPool<MSceneTriggerTimingPlayerDoAction>.Get},
            };

        /// <summary>
        /// All 23 result types here map to distinct classes. Each pool Get method group converts to
        /// Func&lt;MSceneTriggerResult&gt; because the pooled class derives from the base. A new
        /// result type needs an entry here, or MSceneTriggerResult.Create returns null for it.
        /// </summary>
        static readonly Dictionary<ClientSceneTriggerResultType, Func<MSceneTriggerResult>> _ResultFactory
            = new Dictionary<ClientSceneTriggerResultType, Func<MSceneTriggerResult>>()
            {
                { ClientSceneTriggerResultType.CstresultTypeClientLuaMessage, MActionObjectPool<MSceneTriggerResultLuaScript>.Get},
                { ClientSceneTriggerResultType.CstresultTypeAutoCameraEnter, MActionObjectPool<MSceneTriggerResultEnterAutoCameraState>.Get},
                { ClientSceneTriggerResultType.CstresultTypeAutoCameraExit, MActionObjectPool<MSceneTriggerResultExitAutoCameraState>.Get},
                { ClientSceneTriggerResultType.CstresultTypeAutoCameraStay, MActionObjectPool<MSceneTriggerResultStayAutoCameraState>.Get},
                { ClientSceneTriggerResultType.CstresultTypePhotoWall, MActionObjectPool<MSceneTriggerResultPhotoWall>.Get},
                { ClientSceneTriggerResultType.CstresultTypeShowTvnotice, MActionObjectPool<MSceneTriggerResultShowTVNotice>.Get},
                { ClientSceneTriggerResultType.CstresultTypeCountDownTakePhoto, MActionObjectPool<MSceneTriggerResultCountDownTakePhoto>.Get},
                { ClientSceneTriggerResultType.CstresultTypeCommandScript, MActionObjectPool<MSceneTriggerResultCommandScript>.Get},
                { ClientSceneTriggerResultType.CstresultTypeCameraFade, MActionObjectPool<MSceneTriggerResultCameraFade>.Get},
                { ClientSceneTriggerResultType.CstresultTypeChangeLightMap, MActionObjectPool<MSceneTriggerResultChangLightMap>.Get},
                { ClientSceneTriggerResultType.CstresultTypeClientFindElf, MActionObjectPool<MSceneTriggerResultClientFindElf>.Get},
                { ClientSceneTriggerResultType.CstresultTypeTimer, MActionObjectPool<MSceneTriggerResultTimer>.Get},
                { ClientSceneTriggerResultType.CstresultTypeObjAnimation, MActionObjectPool<MSceneTriggerResultObjAnimation>.Get},
                { ClientSceneTriggerResultType.CstresultTypeEnableOrDisableGroup, MActionObjectPool<MSceneTriggerResultEnableOrDisableGroup>.Get},
                { ClientSceneTriggerResultType.CstresultTypeToServerGroup, MActionObjectPool<MSceneTriggerResultToServerGroup>.Get},
                { ClientSceneTriggerResultType.CstresultTypeEnableGuide, MActionObjectPool<MSceneTriggerResultEnableGuide>.Get},
                { ClientSceneTriggerResultType.CstresultTypeDisableGuide, MActionObjectPool<MSceneTriggerResultDisableGuide>.Get},
                { ClientSceneTriggerResultType.CstresultTypeEnableScene, MActionObjectPool<MSceneTriggerResultEnableScene>.Get},
                { ClientSceneTriggerResultType.CstresultTypeDisableScene, MActionObjectPool<MSceneTriggerResultDisableScene>.Get},
                { ClientSceneTriggerResultType.CstresultTypeEnableSkyBox, MActionObjectPool<MSceneTriggerResultEnableSkyBox>.Get},
                { ClientSceneTriggerResultType.CstresultTypeDisableSkyBox, MActionObjectPool<MSceneTriggerResultDisableSkyBox>.Get},
                { ClientSceneTriggerResultType.CstresultTypePlayAudio, MActionObjectPool<MSceneTriggerResultPlayAudio>.Get},
                { ClientSceneTriggerResultType.CstresultTypeSwitchSkyBox, MActionObjectPool<MSceneTriggerResultSwitchSkyBox>.Get},
            };
        /// <summary>
        /// Only two condition types are registered; the NPC distance condition class lives in the
        /// Condition namespace.
        /// </summary>
        static readonly Dictionary<ClientSceneTriggerConditionType, Func<MSceneTriggerCondition>> _ConditionFactory
            = new Dictionary<ClientSceneTriggerConditionType, Func<MSceneTriggerCondition>>()
            {
                { ClientSceneTriggerConditionType.CstconditionTypeClientNpcDistance, MActionObjectPool<Condition.MSceneTriggerConditionNpcDistance>.Get},
                { ClientSceneTriggerConditionType.CstconditionTypeLua, MActionObjectPool<MSceneTriggerConditionLua>.Get},
            };

        /// <summary>
        /// Six run-results types on four classes: each ByEntity variant uses the same class as its
        /// plain counterpart. A different RunResultsType on the trigger data is the only thing that
        /// sets the two apart here.
        /// </summary>
        static readonly Dictionary<SceneTriggerRunResultsType, Func<MSceneTriggerRunResultBase>> _RunResultFactory
            = new Dictionary<SceneTriggerRunResultsType, Func<MSceneTriggerRunResultBase>>()
            {
                { SceneTriggerRunResultsType.None, MActionObjectPool<MSceneTriggerRunResultNone>.Get},
                { SceneTriggerRunResultsType.Random, MActionObjectPool<MSceneTriggerRunResultRandom>.Get},
                { SceneTriggerRunResultsType.Sequence, MActionObjectPool<MSceneTriggerRunResultSequence>.Get},
                { SceneTriggerRunResultsType.SequenceByEntity, MActionObjectPool<MSceneTriggerRunResultSequence>.Get},
                { SceneTriggerRunResultsType.SequenceBreak, MActionObjectPool<MSceneTriggerRunResultSequenceBreak>.Get},
                { SceneTriggerRunResultsType.SequenceBreakByEntity, MActionObjectPool<MSceneTriggerRunResultSequenceBreak>.Get},
            };

        /// <summary>
        /// readonly protects only the fields. These properties return the live dictionaries, so a
        /// caller could add or replace entries for the whole program. A duplicate key in any of the
        /// initializers above would throw while this static class initialises.
        /// </summary>
        public static Dictionary<ClientSceneTriggerTimingType, Func<MSceneTriggerTiming>> TimingFactory { get { return _TimingFactory; } }
        public static Dictionary<ClientSceneTriggerResultType, Func<MSceneTriggerResult>> ResultFactory { get { return _ResultFactory; } }
        public static Dictionary<ClientSceneTriggerConditionType, Func<MSceneTriggerCondition>> ConditionFactory { get { return _ConditionFactory; } }
        public static Dictionary<SceneTriggerRunResultsType, Func<MSceneTriggerRunResultBase>> RunResultFactory { get { return _RunResultFactory; } }
    }
}
