/*
 * Shows a black curtain while a timeline clip plays and hides it when the clip pauses or ends. On
 * play the behaviour looks up an ICutSceneShotHelper by hashed name. If one is found it does the
 * work; if not, the calls go through the game's Lua engine to BlackCurtainMgr. Pause sends the
 * matching hide call by the same route and then drops both references, so each play chooses the
 * route again.
 */
using UnityEngine;
using UnityEngine.Playables;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    internal sealed class MBlackCurtainShotPlayable : PlayableBehaviour
    {
        public int BlackCurtainId;
        public float FadeInTime;
        public float ShowTime;
        public float FadeOutTime;

        private IMLua _luaEngine;
        private ICutSceneShotHelper _proxy;

        /// <summary>
        /// _proxy is only tried when no Lua engine is set, and OnBehaviourPlay sets the engine only
        /// when no proxy was found, so exactly one route is taken. If both are null, nothing is
        /// shown.
        /// </summary>
        void _loadUI()
        {
            if (_luaEngine != null)
            {
                _luaEngine.Require("ModuleMgr.BlackCurtainMgr");
                _luaEngine.CallFunc("ModuleMgr.BlackCurtainMgr.PlayBlackCurtainByCutScene", BlackCurtainId, FadeInTime, ShowTime, FadeOutTime);
            }
            else
            {
                _proxy?.ShowBlackCurtain(BlackCurtainId, FadeInTime, ShowTime, FadeOutTime);
            }
        }

        void _unloadUI()
        {
            if (_luaEngine != null)
            {
                _luaEngine.Require("ModuleMgr.BlackCurtainMgr");
                _luaEngine.CallFunc("ModuleMgr.BlackCurtainMgr.DeActiveByCutScene");
            }
            else
            {
                _proxy?.HideBlackCurtain();
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

            _proxy = MInterfaceMgr.singleton.GetInterface<ICutSceneShotHelper>(MCommonFunctions.GetHash("MCutSceneShotHelper"));
            if (_proxy == null)
            {
                _luaEngine = MGame.singleton.LuaEngine;
            }                
            _loadUI();
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);

            _unloadUI();

            _proxy = null;
            _luaEngine = null;
        }
    }

    public sealed class MBlackCurtainShot : PlayableAsset
    {
        public int BlackCurtainId;

        public float FadeInTime;

        public float FadeOutTime;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MBlackCurtainShotPlayable>.Create(graph);
            MBlackCurtainShotPlayable behaviour = playable.GetBehaviour();

            behaviour.BlackCurtainId = BlackCurtainId;
            behaviour.FadeInTime = FadeInTime;
            // ShowTime is always passed as zero, because the asset has no field to set it from.
            behaviour.ShowTime = 0;
            behaviour.FadeOutTime = FadeOutTime;

            return playable;
        }

    }
}
