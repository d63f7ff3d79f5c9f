/*
 * Implements the climb button for a scene object. Init stores the HUD and table row and turns off
 * the object's outline. OnClick runs a chain of early-return checks on the local player, then
 * sends the server a request to put the player on the wall. The HUD reference is shared state:
 * Init sets it, Uninit clears it and OnClick reads it, so clicks must come between those two
 * calls. Recycle hands the instance back to a per-type pool.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    //攀爬
    public class MSceneTriggerButtonClimb : IMSceneTriggerButton
    {
        // 该类型
        public SceneObjType ClassType
        {
            get
            {
                return SceneObjType.kSceneObjTypeClimbing;
            }
        }

        // 初始化数据
        public void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            _triggerHudRef = triggerHudRef;
            _triggerHudRef.SceneObjInfo.needOutline = false;
            _tableData = rowData;
        }

        // 取消初始化
        public void Uninit()
        {
            _triggerHudRef = null;
            _tableData = null;
        }

        bool isCanClimb()
        {
            MPlayer playerEntity = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // 在自律模式中
            if (playerEntity.InSelfy)
            {
                return false;
            }
            // 正在播放情绪动作
            if (playerEntity.IsEmotionAction)
            {
                return false;
            }
            // 是否变身 | 载具 | 飞行 | 公共载具
            if (playerEntity.IsTransfigured || playerEntity.IsRideVehicle || playerEntity.IsFly || playerEntity.IsRidePubVehicle)
            {
                return false;
            }
            // 在战斗中
            if (playerEntity.InBattle)
            {
                return false;
            }
            // 自拍主角模式
            if (MSingleton<MPlayerInfo>.singleton.CurrentPhotoCameraMode == MCameraState.SelfPhoto)
            {
                return false;
            }

            return true;
        }

        // OnClick事件
        public void OnClick()
        {
            // If the player entity is not valid, nothing happens, because every step below reads
            // the player.
            if (MEntity.ValideEntity(MSingleton<MEntityMgr>.singleton.PlayerEntity))
            {
                var controlled = MSingleton<MEntityMgr>.singleton.PlayerEntity as MPlayer;

                // 跟随
                if (MSingleton<MPlayerInfo>.singleton.IsFollowing)
                {
                    // While the player is following, a localized tip is shown through the Lua tips
                    // module and the click is dropped.
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("CAN_NOT_CLIMB"));
                    return;
                }

                // 是否变身 | 载具 | 飞行 | 骑宠
                if (!MSingleton<StateExclusionManager>.singleton.GetIsCanChangeState(MExlusionStates.State_G_Climb, true, false))
                {
                    return;
                }
                // 攀爬中
                if (controlled.IsClimb)
                {
                    return;
                }

                // Without the scene GameObject there is no wall, so an error is logged and no
                // request goes out.
                if (_triggerHudRef.TriggerBase.SceneGO == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("climb error:sceneobj not exist");
                    return;
                }
                // The trigger is handed to the climb helper before the start position is computed
                // from the player's current position.
                MClimbHelper.SetSwTrig(_triggerHudRef.TriggerBase);
                Vector3 nowPos = MClimbHelper.GetClimbStartPos(controlled.Position);
                controlled.UpdateMove();
                
                // The request object comes from GetInstance; the wall UID, the player UID and the
                // start position are copied into it field by field through a new Vec3.
                RpcC2G_EnterSceneWall req = RpcC2G_EnterSceneWall.GetInstance();
                req.oArg.WallUuid = _triggerHudRef.TriggerBase.UID;
                req.oArg.PlayerUuid = controlled.UID;
                req.oArg.NowPosition = new TALNEVEX.Vec3();
                req.oArg.NowPosition.X = nowPos.x;
                req.oArg.NowPosition.Y = nowPos.y;
                req.oArg.NowPosition.Z = nowPos.z;
                MSingleton<MNetClient>.singleton.Send(req);
            }
        }

        // 缓存端的回收调用
        public void Recycle()
        {
            // Only returns the instance to the pool; the references are cleared by Uninit, not
            // here.
            MCommonObjectPool<MSceneTriggerButtonClimb>.Release(this);
        }

        // 按钮Ref
        MSceneTriggerHUD _triggerHudRef = null;

        // 按钮数据
        SceneObjTable.RowData _tableData = null;
    }

}
