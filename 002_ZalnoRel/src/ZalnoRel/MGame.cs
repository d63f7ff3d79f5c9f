/*
 * Owns the Lua state and runs the game's startup, per-frame and shutdown sequences. Init captures
 * the main thread, starts the Lua state and binds C# types into it, and publishes the Lua engine
 * and services through MInterfaceMgr. It then runs Lua's Main, brings up the native core and
 * tables, runs the queued preload tasks to completion, and initialises the managers in a fixed
 * order. Update and LateUpdate return early while IsInited is false. Uninit tears down a set of
 * managers, the native core and the Lua state.
 */
using System.Collections;
using System.Threading;
using LuaInterface;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// The game: makes the Lua engine with the game's classes bound, initialises the managers and
    /// updates them each frame. MGameBehaviour, the start component, drives it.
    /// </summary>
    public class MGame : MSingleton<MGame>
    {
        private LuaState _luaState;
        private bool _fakePaused;
        /// <summary>
        /// _fakePaused is set through SetFakePaused, and _appPaused through the app pause callback
        /// in MGameBehaviour. IsPaused is true while either one holds.
        /// </summary>
        private bool _appPaused;

        public MLua LuaEngine { get; private set; }

        public LuaStateProxy LuaStateProxy { get; private set; }

        /// <summary>The main thread's context (the engine's, where it sets one) and id, taken at Init.</summary>
        public SynchronizationContext MainThread { get; private set; }

        public int MainThreadId { get; private set; }

        public bool IsPaused
        {
            get { return _fakePaused || _appPaused; }
        }

        public void SetFakePaused(bool paused)
        {
            _fakePaused = paused;
        }

        public void SetAppPaused(bool paused)
        {
            _appPaused = paused;
        }

        public override bool Init()
        {
            MainThread = SynchronizationContext.Current;
            MainThreadId = Thread.CurrentThread.ManagedThreadId;
            new MLuaLoader();
            // The bridge is attached before the Lua state exists. Its DelegateFactoryInit and
            // BindLua run just after Start, against the started state.
            MInterfaceMgr.singleton.AttachInterface<IZalnoRelBridge>("ZalnoRelBridge", new ZalnoRelBridge());
            _luaState = new LuaState();
            _luaState.Start();
            ZalnoRelBridge.Bridge.DelegateFactoryInit();
            ZalnoRelBridge.Bridge.BindLua(_luaState);
            // BindWraps and the MIBELIX registration add further types after the bridge's own
            // binding.
            BindWraps(_luaState);
            MIBELIX.CardBookBridge17.Register(_luaState);
            LuaEngine = new MLua(_luaState);
            LuaStateProxy = new LuaStateProxy();
            // Published by name so other code can reach the engine and these services through
            // MInterfaceMgr.
            MInterfaceMgr.singleton.AttachInterface<IMLua>("MLua", LuaEngine);
            MInterfaceMgr.singleton.AttachInterface<ILuaStateProxy>("LuaStateProxy", LuaStateProxy);
            MInterfaceMgr.singleton.AttachInterface<IMFModRunTimeManager>("MFModRunTimeManager", new MFModRunTimeManager());
            MInterfaceMgr.singleton.AttachInterface<IMCinemachine>("MCinemachine", new MCinemachine());
            MResLoader.singleton.Init();
            // The game's Lua entry (tolua's Main): the global functions and tables that the code calls.
            LuaEngine.Require("Main");
            // The native game core: made and inited before the tables load, its after-load init once they have.
            ROGameProxy.CreateInstance();
            ROGameProxy.Init();
            MCppTableLoader.singleton.Init();
            // Post effects follow the quality grade from its first setting on.
            MPostEffectMgr.singleton.Init();
            MQualityGradeSetting.InitGradeDatas();
            // Lua's PrepairTable names the tables that the managers read; they load before the managers start.
            MPreloadConfig.singleton.Init();
            MPreloader.singleton.AddTask(MGlobalConfig.singleton.PreloadEnum());
            MPreloader.singleton.AddTask(MPlayerSetting.singleton.PreloadEnum());
            MPreloader.singleton.AddTask(MAnimationMgr.singleton.PreloadEnum());
            MPreloader.singleton.AddTask(MSceneMgr.singleton.PreloadEnum());
            MPreLoadResources.singleton.Init();
            // The preload enumerator is pumped to its end right here, inside Init, so the queued
            // tasks finish before InitAfterLoad runs.
            IEnumerator preload = MPreloader.singleton.RunTasks();
            while (preload.MoveNext())
            {
            }
            ROGameProxy.InitAfterLoad();
            MBuffTableConfig.singleton.Init();
            MQteSkillTableConfig.singleton.Init();
            ShareCurveMgr.singleton.Init();
            MHeadConflict.singleton.Init();
            MHeadPortrait.singleton.Init();
            MServerTimeMgr.singleton.Init();
            RpcRegister.RegistRpc();
            PtcRegister.RegistPtc();
            MNetClient.singleton.Init();
            MPlayerSetting.singleton.Init();
            MPlayerInfo.singleton.Init();
            MAudioMgr.singleton.Init();
            MUIManager.singleton.Init();
            MVirtualTab.singleton.Init();
            MapObjMgr.singleton.Init();
            MMazeDungeonMgr.singleton.Init();
            MFxMgr.singleton.Init();
            MAnimationMgr.singleton.Init();
            MModelLoadMgr.singleton.Init();
            MNavigationMgr.singleton.Init();
            MScene.singleton.Init();
            MSceneMgr.singleton.Init();
            MSceneFirstInMgr.singleton.Init();
            MSceneNpcMgr.singleton.Init();
            MSceneTriggerModuleMgr.singleton.Init();
            MTransferMgr.singleton.Init();
            Theater.MTheaterMgr.singleton.Init();
            CommandSystem.CommandBlockManager.singleton.Init();
            MSkillTargetMgr.singleton.Init();
            MEntityMgr.singleton.Init();
            MCutSceneMgr.singleton.Init();
            return base.Init();
        }

        /// <summary>The generated wraps that LuaBinderOfZalnoRel leaves out, in its module layout.</summary>
        private static void BindWraps(LuaState L)
        {
            // Modules nest like brackets: BeginModule(null) opens the global module, and each
            // Begin needs a matching End. The three Ends after AVProVideo close AVProVideo, Media
            // and RenderHeads, and the final End closes the global module. A missing End would put
            // later wraps in the wrong Lua namespace.
            L.BeginModule(null);
            MFModEventInstanceWrap.Register(L);
            L.BeginModule("RenderHeads");
            L.BeginModule("Media");
            L.BeginModule("AVProVideo");
            RenderHeads_Media_AVProVideo_DisplayUGUIWrap.Register(L);
            RenderHeads_Media_AVProVideo_MediaPlayerWrap.Register(L);
            L.EndModule();
            L.EndModule();
            L.EndModule();
            L.BeginModule("SDKLib");
            L.BeginModule("SDKInterface");
            SDKLib_SDKInterface_EDevicePermissionResultWrap.Register(L);
            SDKLib_SDKInterface_EDevicePermissionTypeWrap.Register(L);
            L.EndModule();
            L.EndModule();
            L.EndModule();
        }

        public void Update(float deltaTime)
        {
            if (!IsInited)
            {
                return;
            }
            // The update pass steps once a frame until it is done (MAudioMgr pauses and mutes after its UI step).
            MUpdater.singleton.Update();
            MResLoader.singleton.Update(deltaTime);
            MNetClient.singleton.Update();
            MServerTimeMgr.singleton.Update(deltaTime);
            ROGameProxy.Update(deltaTime);
            MTimerMgr.singleton.Update(deltaTime);
            MStageMgr.singleton.Update(deltaTime);
            MCutSceneMgr.singleton.Update(deltaTime);
            // tolua's per-frame Collect, run last, after every manager has updated.
            _luaState.Collect();
        }

        public void LateUpdate(float deltaTime)
        {
            if (!IsInited)
            {
                return;
            }
            MStageMgr.singleton.LateUpdate(deltaTime);
            MCutSceneMgr.singleton.LateUpdate(deltaTime);
        }

        public override void Uninit()
        {
            MEntityMgr.singleton.Uninit();
            MCutSceneMgr.singleton.Uninit();
            MSceneFirstInMgr.singleton.Uninit();
            MScene.singleton.Uninit();
            MPlayerInfo.singleton.Uninit();
            ShareCurveMgr.singleton.Uninit();
            MQteSkillTableConfig.singleton.Uninit();
            MPostEffectMgr.singleton.Uninit();
            MPreloadConfig.singleton.Uninit();
            MUIManager.singleton.Uninit();
            MNetClient.singleton.Uninit();
            MResLoader.singleton.Uninit();
            MUpdater.singleton.Uninit();
            // The native core goes through UnInit, then UnInitAfter, then DestroyInstance,
            // matching CreateInstance, Init and InitAfterLoad at startup.
            ROGameProxy.UnInit();
            ROGameProxy.UnInitAfter();
            ROGameProxy.DestroyInstance();
            // The engine is detached and nulled before the state is disposed, so MInterfaceMgr no
            // longer hands out an engine over a disposed state.
            MInterfaceMgr.singleton.DetachInterface("MLua");
            LuaEngine = null;
            _luaState.Dispose();
            base.Uninit();
        }
    }
}
