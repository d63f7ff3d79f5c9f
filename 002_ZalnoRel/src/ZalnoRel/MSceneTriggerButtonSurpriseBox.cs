/*
 * Interaction button for the special prize object. On click it shows the SCENE_OBJ_LOVEDUNGON tip
 * while the player is in battle; otherwise it sends RpcC2G_EnterSceneWall with this trigger's UID
 * as the wall UUID and the player's UID. Init stores the HUD and row references, Uninit clears
 * them, and Recycle returns the instance to its pool.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    internal class MSceneTriggerButtonSurpriseBox : IMSceneTriggerButton
    {
        private MSceneTriggerHUD _triggerHudRef = null;
        private SceneObjTable.RowData _tableData = null;

        public SceneObjType ClassType
        {
            get { return SceneObjType.kSceneObjType_Special_Prize; }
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
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (player.InBattle)
            {
                string tips = MSingleton<Localization>.singleton.Get("SCENE_OBJ_LOVEDUNGON");
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", tips);
            }
            else
            {
                RpcC2G_EnterSceneWall rpc = RpcC2G_EnterSceneWall.GetInstance();
                // Same request shape as the seat and switch buttons: only the two UIDs are filled
                // in before sending.
                rpc.oArg.WallUuid = _triggerHudRef.TriggerBase.UID;
                rpc.oArg.PlayerUuid = player.UID;
                MSingleton<MNetClient>.singleton.Send(rpc);
            }
        }

        public void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonSurpriseBox>.Release(this);
        }
    }
}
