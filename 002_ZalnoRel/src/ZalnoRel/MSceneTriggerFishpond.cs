/*
 * Offers a fishing button at a fishpond wall and starts the walk-to-fish sequence. Init prepares a
 * pooled MSceneObjInfo with an icon read from global config and a range check based on the
 * trigger's IsPlayerIn. On click, once the fishing state is allowed, it picks a navigation point
 * near the collision box's forward point and fires a navigation event that carries an
 * MEvent_ToFish after-action for the player. Uninit returns the button info to its pool.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerFishpond : IMSceneTrigger
    {
        /// <summary>
        /// Upper range for navigation; the player stops within 3 units of the target point.
        /// </summary>
        private const float TOUCH_RANGE = 3.0f;
        /// <summary>
        /// Radius passed to GetBoundingBoxRadius when searching near the player.
        /// </summary>
        private const float SERACH_RANGE = 10.0f;
        /// <summary>
        /// Key used to look up the button icon in MGlobalConfig.
        /// </summary>
        private const string FISHING_BUTTON_ICON = "FishingButtonIcon";
        /// <summary>
        /// Protected, unlike the other fields.
        /// </summary>
        protected MSceneWallTrigger _triggerBase;
        private MSceneObjInfo _buttonInfo = null;

        public PbLocal.SceneWallType ClassType
        {
            get { return PbLocal.SceneWallType.Fishpond; }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            _triggerBase.SceneWallData.FishpondData = data.FishpondData;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            data.FishpondData = _triggerBase.SceneWallData.FishpondData;
        }

        private bool checkRange()
        {
            if (_triggerBase == null)
            {
                return false;
            }

            return _triggerBase.IsPlayerIn;
        }
        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            _triggerBase = triggerBase;
            _buttonInfo = MActionObjectPool<MSceneObjInfo>.Get();
            _buttonInfo.triggerId = _triggerBase.DataId;
            _buttonInfo.icon = MSingleton<MGlobalConfig>.singleton.GetString(FISHING_BUTTON_ICON);
            _buttonInfo.clickCallback = OnClick;
            _buttonInfo.needButton = true;
            _buttonInfo.isInTriggerRange = checkRange;
            var pos = new Vector3(_triggerBase.SceneWallData.Pos.X, _triggerBase.SceneWallData.Pos.Y, _triggerBase.SceneWallData.Pos.Z);
            _buttonInfo.objPosition = pos;
            _buttonInfo.needOutline = false;
            return true;
        }

        private void OnClick()
        {
            // Does nothing when the state exclusion rules forbid changing to the fishing action.
            if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_S_FishingAction))
                return;
            // objHit stays as the fishing target, while pos starts equal to it and is passed by
            // ref, so GetBoundingBoxRadius may move it.
            Vector3 objHit = _triggerBase.CollisionBoxForward;
            Vector3 pos = objHit;
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            MSingleton<MNavigationMgr>.singleton.GetBoundingBoxRadius(player.Position, SERACH_RANGE, ref pos);
            
            MNavigationEventArgs param = MEventPool<MNavigationEventArgs>.GetEvent();
            // Fields set on op below describe the event to fire after navigation: MEvent_ToFish
            // for the player, with arg carrying the target point.
            MNavigationComponent.AfterAction op = param.NavAction;
            param.UseAfterAction = true;
            // Arrival counts anywhere between 0 and 3 units from pos, and no target entity is
            // needed.
            param.UpperRange = TOUCH_RANGE;
            param.LowerRange = 0.0f;
            param.NeedTarget = false;
            param.Pos = pos;

            MToFishEventArgs arg = MEventPool<MToFishEventArgs>.GetEvent();
            arg.fishIuresPosition = objHit;
            op.type = MEventType.MEvent_ToFish;
            op.entity = player;
            op.args = arg;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, param);

            // Runs after the navigation event fires, clearing queued skills and auto attack.
            MSingleton<MWaitingDataMgr>.singleton.ClearSkillAndAutoAttack();
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box)
        {
            if (_triggerBase.CollisionIndex < 0)
            {
                return;
            }
            if (!MSingleton<MPlayerInfo>.singleton.CheckFishTaskFinished())
            {
            }
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box)
        {
        }

        public void Refresh()
        {
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }

        public void Uninit()
        {
            if(_buttonInfo!=null)
            {
                MActionObjectPool<MSceneObjInfo>.Release(_buttonInfo);
                _buttonInfo = null;
            }

        }
    }
}
