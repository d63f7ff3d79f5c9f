/*
 * Base class for the game's stages. Each instance carries its EMStage, forwards per-frame Update
 * and LateUpdate to MScene, and reports entering and leaving to the Lua "game" table. Subclasses
 * override these hooks and must call the base versions to keep the scene ticking and Lua informed.
 */
using MoonCommonLib;
using ROGameLibs;
using TALNEVEX;

namespace ZalnoRel
{
    public abstract class MStage
    {
        public EMStage Stage { get { return _eStage; } }

        /// <summary>
        /// In editor mode every stage counts as concrete; otherwise only the listed gameplay stages
        /// do, so, for example, Login and SelectChar return false.
        /// </summary>
        public bool IsConcrete
        {
            get
            {
                if (MGameContext.singleton.IsGameEditorMode)
                    return true;
                return _eStage == EMStage.Hall ||
                        _eStage == EMStage.Wild ||
                        _eStage == EMStage.Dungeon ||
                        _eStage == EMStage.Arena ||
                        _eStage == EMStage.ArenaPre ||
                        _eStage == EMStage.Battle ||
                        _eStage == EMStage.BattlePre ||
                        _eStage == EMStage.Cooking ||
                        _eStage == EMStage.Ring ||
                        _eStage == EMStage.RingPre ||
                        _eStage == EMStage.MatchPre ||
                        _eStage == EMStage.Match;
            }
        }

        public bool IsSelectChar => Stage == EMStage.SelectChar;
        public bool IsLogin => Stage == EMStage.Login;
        public bool IsDungeon => Stage == EMStage.Dungeon;

        protected EMStage _eStage = EMStage.Null;

        public MStage(EMStage eStage)
        {
            _eStage = eStage;
        }

        #region Update

        /// <summary>
        /// An override that skips this base call stops MScene from being updated while that stage
        /// is current.
        /// </summary>
        public virtual void Update(float fDeltaT)
        {
            MScene.singleton.Update(fDeltaT);
        }

        public virtual void LateUpdate(float fDeltaT)
        {
            MScene.singleton.LateUpdate(fDeltaT);
        }
        #endregion

        #region Stage

        /// <summary>
        /// Lua receives the new stage and the target scene id; eOld is not forwarded.
        /// </summary>
        public virtual void OnEnterStage(EMStage eOld, uint toSceneID)
        {
            MGame.singleton.LuaEngine.CallTableFunc<EMStage, uint>("game", "OnEnterStage", _eStage, toSceneID);
        }

        /// <summary>
        /// Lua gets only the stage being left; transfer is not passed on.
        /// </summary>
        public virtual void OnLeaveStage(bool transfer = false)
        {
            MGame.singleton.LuaEngine.CallTableFunc<EMStage>("game", "OnLeaveStage", _eStage);
        }
        #endregion

        #region Scene
        public virtual void OnSceneLoaded(bool transfer)
        {
        }

        public virtual void OnEnterScene(uint toSceneId)
        {
        }
        #endregion
    }

}
