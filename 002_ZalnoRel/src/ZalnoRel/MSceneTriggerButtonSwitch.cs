/*
 * Interaction button for switch objects. On click, after checking that the player and the scene
 * object exist, it either shows the SCENE_OBJ_INBATTLE_CAN_NOT_USE tip or sends
 * RpcC2G_EnterSceneWall with this trigger's UID and the player's UID. The tip is shown when the
 * player is in battle or when the current state blocks the use.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MSceneTriggerButtonSwitch : IMSceneTriggerButton
    {
        private MSceneTriggerHUD _triggerHudRef = null;
        private SceneObjTable.RowData _tableData = null;

        public SceneObjType ClassType
        {
            get { return SceneObjType.kSceneObjType_Switch; }
        }

        public void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            _triggerHudRef = triggerHudRef;
            _tableData = rowData;
        }

        public void Uninit()
        {
            _triggerHudRef = null;
            _tableData = null;
        }

        public void OnClick()
        {
            if (!MEntity.ValideEntity(MSingleton<MEntityMgr>.singleton.PlayerEntity) || _triggerHudRef.ObjRef.sceneObj == null)
                return;

            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Blocked only when the current state does not permit kStateSpecial and is not an
            // active interrupt. A state that permits kStateSpecial, or one flagged
            // IsActiveInterrupt, lets the request through unless the player is in battle.
            bool stateBlocked = !CommonStateTypeTool.StatePermitted(player.Machine.Current.SelfState, StateDefine.kStateSpecial)
                                && !player.Machine.Current.IsActiveInterrupt;
            if (player.InBattle || stateBlocked)
            {
                string tips = MSingleton<Localization>.singleton.Get("SCENE_OBJ_INBATTLE_CAN_NOT_USE");
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", tips);
            }
            else
            {
                RpcC2G_EnterSceneWall rpc = RpcC2G_EnterSceneWall.GetInstance();
                rpc.oArg.WallUuid = _triggerHudRef.TriggerBase.UID;
                rpc.oArg.PlayerUuid = player.UID;
                MSingleton<MNetClient>.singleton.Send(rpc);
            }
        }

        public void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonSwitch>.Release(this);
        }
    }
}
