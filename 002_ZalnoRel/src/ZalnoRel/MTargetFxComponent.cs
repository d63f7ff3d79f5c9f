/*
 * Draws selection markers under a player's current target, plus a marker at the navigation
 * destination, using six pooled effect objects. The objects are loaded on attach and recycled on
 * detach. Each LateUpdate first shows the destination marker only while navigating with
 * NavComp.Target at 0 and no cutscene playing. It then switches every target marker off and, if
 * isVisiable passes, turns one back on. Non-NPC targets get a feet marker chosen by enemy status.
 * NPC targets get a single ring unless their table row hides it. Hide and show events toggle a
 * flag that isVisiable checks.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MTargetFxComponent : MComponent
    {
        private MGameObject _fxTeammate = null;
        private MGameObject _fxFindPath = null;
        private MGameObject _fxEnemy_Head = null;
        private MGameObject _fxEnemy_Feet = null;
        private MGameObject _fxTeammate_Head = null;
        private MGameObject _fxTeammate_Feet = null;

        /// <summary>
        /// Target from the last visible frame, compared by reference so the feet particles restart
        /// only when the target changes.
        /// </summary>
        private MEntity _lastTarget = null;
        private readonly MEventHandler _hideTargetFxHandler;
        private readonly MEventHandler _showTargetFxHandler;

        public override uint ID
        {
            get
            {
                return MUUID<MTargetFxComponent>.UUID;
            }
        }

        public bool FxTeammateState
        {
            set { _fxTeammateState = value; }
            get { return _fxTeammateState; }
        }

        private bool _fxTeammateState = true;
        /// <summary>
        /// Set by the hide event and cleared by the show event. While set, isVisiable returns
        /// false.
        /// </summary>
        private bool _forceHide = false;
        private const string FX_TEAMMATE = "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_SuoDinLv_01";
        private const string FX_FINDPATH = "Effects/Prefabs/Scene/Fx_Scene_Nomal_Xunlu_01";
        private const string FX_ENEMY_HEAD = "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_JianTou_red";
        private const string FX_ENEMY_FEET = "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_SuoDi_02_01";
        private const string FX_TEAMMATE_HEAD = "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_JianTou_blue";
        private const string FX_TEAMMATE_FEET = "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_SuoDi_02_02";

        /// <summary>
        /// Handlers are wrapped once so the same delegate instances are registered and removed.
        /// </summary>
        public MTargetFxComponent()
        {
            _hideTargetFxHandler = OnHideTargetFx;
            _showTargetFxHandler = OnShowTargetFx;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            prepairFx();
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            // Each object is recycled and nulled separately, and the null checks let detach run
            // even if some were never created.
            if (_fxTeammate != null)
            {
                _fxTeammate.Recycle();
                _fxTeammate = null;
            }

            if (_fxFindPath != null)
            {
                _fxFindPath.Recycle();
                _fxFindPath = null;
            }

            if (_fxEnemy_Head != null)
            {
                _fxEnemy_Head.Recycle();
                _fxEnemy_Head = null;
            }

            if (_fxEnemy_Feet != null)
            {
                _fxEnemy_Feet.Recycle();
                _fxEnemy_Feet = null;
            }

            if(_fxTeammate_Head != null) 
            {
                _fxTeammate_Head.Recycle();
                _fxTeammate_Head = null;
            }
            if(_fxTeammate_Feet != null)
            {
                _fxTeammate_Feet.Recycle();
                _fxTeammate_Feet = null;
            }
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_HideTargetFx, _hideTargetFxHandler);
            RegisterEvent(MEventType.MEvent_ShowTargetFx, _showTargetFxHandler);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_HideTargetFx, _hideTargetFxHandler);
            RemoveEventListener(MEventType.MEvent_ShowTargetFx, _showTargetFxHandler);
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);

            if (MSingleton<MCutSceneMgr>.singleton.IsPlaying == true)
            {
                if (_fxFindPath.IsActive == true) _fxFindPath.IsActive = false;
            }
            else
            {
                MPlayer p = Entity as MPlayer;
                // Outside cutscenes, the marker is placed at Destination and activated only while
                // navigating with NavComp.Target equal to 0. Otherwise it is turned off.
                if (p.NavComp.IsNavigation && p.NavComp.Target == 0)
                {
                    _fxFindPath.Position = p.NavComp.Destination;
                    if (_fxFindPath.IsActive == false) _fxFindPath.IsActive = true;
                }
                else
                {
                    if (_fxFindPath.IsActive == true) _fxFindPath.IsActive = false;
                }
            }

            // All target markers are reset every frame, so a target that stops being visible loses
            // its marker on the next frame.
            _fxEnemy_Feet.IsActive = false;
            _fxEnemy_Head.IsActive = false;
            _fxTeammate_Feet.IsActive = false;
            _fxTeammate_Head.IsActive = false;
            _fxTeammate.IsActive = false;
            if (isVisiable(Entity))
            {
                bool is_enemy = MEntityMgr.IsEnemy(Entity.AttrComp.FightGroup, Entity.Target.AttrComp.FightGroup);
                // Marker size comes from the target's collision radius doubled. With ColRadius
                // 0.75, radius is 1.5, so the feet marker scales to (1,1,1) and the NPC ring child
                // to (1.5,1,1.5).
                float radius = Entity.Target.Model.ColRadius * 2;
                if (!Entity.Target.IsNpc)
                {
                    MGameObject head, feet;
                    if (!is_enemy)
                    {
                        head = _fxTeammate_Head;
                        feet = _fxTeammate_Feet;
                    }
                    else
                    {
                        head = _fxEnemy_Head;
                        feet = _fxEnemy_Feet;
                    }

                    feet.IsActive = true;
                    feet.Position = Entity.Target.Position;
                    feet.Rotation = Entity.Target.Rotation;
                    feet.Trans.localScale = new Vector3(radius / 1.5f, 1, radius / 1.5f);

                    // Particles are replayed only on a new target. Since _lastTarget updates only
                    // on visible frames, the same target hidden and shown again does not replay.
                    if (Object.ReferenceEquals(_lastTarget, Entity.Target) == false)
                    {
                        MLuaClientHelper.PlayFxHelper(feet.UObj);
                        feet.UObj.GetComponentInChildren<ParticleSystem>()?.Play();
                    }
                }
                else
                {
                    bool showFx = true;
                    // A target with no NPC table row still gets the ring. Only a row with
                    // NPCSelectHide suppresses it.
                    NpcTable.RowData npcData = NpcTable.singleton.GetById(Entity.Target.ToNpc.AttrNPC.NpcID);
                    if (npcData != null && npcData.NPCSelectHide)
                    {
                        showFx = false;
                    }
                    _fxTeammate.IsActive = showFx;
                    if (showFx)
                    {
                        _fxTeammate.Position = Entity.Target.Position;
                        _fxTeammate.Rotation = Entity.Target.Rotation;
                        _fxTeammate.Trans.GetChild(0).localScale = new Vector3(radius, 1, radius);
                    }
                }

                _lastTarget = Entity.Target;
            }
        }

        /// <summary>
        /// Checks run in order: null entity, forced hide, cutscene, photo mode, then whether the
        /// target is valid even if dead. Any failure returns false.
        /// </summary>
        private bool isVisiable(MEntity entity)
        {
            if (entity == null)
            {
                return false;
            }

            if (_forceHide)
            {
                return false;
            }

            if (MSingleton<MCutSceneMgr>.singleton.IsPlaying == true)
            {
                return false;
            }

            if (MSingleton<MPlayerInfo>.singleton.IsPhotoMode == true)
            {
                return false;
            }

            if (MEntity.ValideEntityIncludeDead(entity.Target))
            {
                bool valide = entity.Target != entity && entity.Target.IsLoaded;
                // Collection targets skip the self and loaded checks and defer to
                // CanShowFootFucus.
                if (entity.Target.IsCollection)
                {
                    return (entity.Target as MCollection).CanShowFootFucus();
                }
                else
                {
                    // A target whose real present-data id is 10073 never gets a marker.
                    if (entity.Target.AttrComp.PresentDataReal.Id == 10073)
                        return false;

                    return valide;
                }
            }

            return false;
        }

        private void prepairFx()
        {
            // Each object is taken from the pool inactive and marked, and then its load is
            // started. Only the teammate and find-path objects get a callback.
            _fxTeammate = MActionObjectPool<MGameObject>.Get();
            _fxTeammate.IsActive = false;
            _fxTeammate.MarkPreUnloadAB();
            _fxTeammate.Load(FX_TEAMMATE);
            _fxTeammate.LoadGoCallback = fxFindPathLoaded;

            _fxFindPath = MActionObjectPool<MGameObject>.Get();
            _fxFindPath.IsActive = false;
            _fxFindPath.MarkPreUnloadAB();
            _fxFindPath.Load(FX_FINDPATH);
            _fxFindPath.LoadGoCallback = fxFindPathLoaded;
            
            _fxEnemy_Head = MActionObjectPool<MGameObject>.Get();
            _fxEnemy_Head.IsActive = false;
            _fxEnemy_Head.MarkPreUnloadAB();
            _fxEnemy_Head.Load(FX_ENEMY_HEAD);
            
            _fxEnemy_Feet = MActionObjectPool<MGameObject>.Get();
            _fxEnemy_Feet.IsActive = false;
            _fxEnemy_Feet.MarkPreUnloadAB();
            _fxEnemy_Feet.Load(FX_ENEMY_FEET);

            _fxTeammate_Head = MActionObjectPool<MGameObject>.Get();
            _fxTeammate_Head.IsActive = false;
            _fxTeammate_Head.MarkPreUnloadAB();
            _fxTeammate_Head.Load(FX_TEAMMATE_HEAD);

            _fxTeammate_Feet = MActionObjectPool<MGameObject>.Get();
            _fxTeammate_Feet.IsActive = false;
            _fxTeammate_Feet.MarkPreUnloadAB();
            _fxTeammate_Feet.Load(FX_TEAMMATE_FEET);
        }

        /// <summary>
        /// Runs once the GameObject arrives and plays every effect through IFxHelper when the
        /// object has one.
        /// </summary>
        private void fxFindPathLoaded(GameObject go)
        {
            var m_fxHelper = go.GetComponent<IFxHelper>();
            if (m_fxHelper != null)
            {
                m_fxHelper.PlayAll();
            }
        }

        private void OnHideTargetFx(IEventArg args)
        {
            _forceHide = true;
        }

        private void OnShowTargetFx(IEventArg args)
        {
            _forceHide = false;
        }
    }
}
