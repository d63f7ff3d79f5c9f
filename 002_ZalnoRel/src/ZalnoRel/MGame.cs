using System.Threading;
using LuaInterface;
using MoonCommonLib;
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
            _luaState = new LuaState();
            _luaState.Start();
            DelegateFactoryOfZalnoRel.Init();
            LuaBinderOfZalnoRel.Bind(_luaState);
            LuaEngine = new MLua(_luaState);
            LuaStateProxy = new LuaStateProxy();
            MInterfaceMgr.singleton.AttachInterface<IMLua>("MLua", LuaEngine);
            MInterfaceMgr.singleton.AttachInterface<ILuaStateProxy>("LuaStateProxy", LuaStateProxy);
            MResLoader.singleton.Init();
            MCppTableLoader.singleton.Init();
            MServerTimeMgr.singleton.Init();
            MNetClient.singleton.Init();
            MUIManager.singleton.Init();
            MScene.singleton.Init();
            MEntityMgr.singleton.Init();
            return base.Init();
        }

        public void Update(float deltaTime)
        {
            if (!IsInited)
            {
                return;
            }
            MResLoader.singleton.Update(deltaTime);
            MNetClient.singleton.Update();
            MServerTimeMgr.singleton.Update(deltaTime);
            MTimerMgr.singleton.Update(deltaTime);
            MScene.singleton.Update(deltaTime);
            MEntityMgr.singleton.Update(deltaTime);
            MUIManager.singleton.Update(deltaTime);
            _luaState.Collect();
        }

        public void LateUpdate(float deltaTime)
        {
            if (!IsInited)
            {
                return;
            }
            MScene.singleton.LateUpdate(deltaTime);
            MEntityMgr.singleton.LateUpdate(deltaTime);
            MUIManager.singleton.LateUpdate();
        }

        public override void Uninit()
        {
            MEntityMgr.singleton.Uninit();
            MScene.singleton.Uninit();
            MUIManager.singleton.Uninit();
            MNetClient.singleton.Uninit();
            MResLoader.singleton.Uninit();
            MInterfaceMgr.singleton.DetachInterface("MLua");
            LuaEngine = null;
            _luaState.Dispose();
            base.Uninit();
        }
    }
}
