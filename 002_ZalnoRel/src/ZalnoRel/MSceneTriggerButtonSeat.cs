/*
 * Interaction button for seat objects. On click it checks that the player and the scene object
 * exist, refuses with a tip while the player is in battle, and otherwise searches the seat
 * transforms for a free one. If it finds one, it sends RpcC2G_EnterSceneWall with this trigger's
 * UID and the player's UID; if not, it shows the SCENE_OBJ_NO_SEATS tip instead.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MSceneTriggerButtonSeat : IMSceneTriggerButton
    {
        private MSceneTriggerHUD _triggerHudRef = null;
        private SceneObjTable.RowData _tableData = null;

        public SceneObjType ClassType
        {
            get { return SceneObjType.kSceneObjType_Seat; }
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
            if (player.InBattle)
            {
                string tips = MSingleton<Localization>.singleton.Get("SCENE_OBJ_INBATTLE");
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", tips);
                return;
            }

            bool hasFreeSeat = false;
            var seats = _triggerHudRef.ObjRef.sceneObjTransList;
            // A seat counts as free when its transform exists and has no children. For example,
            // with three seats where the first two each hold one child, the loop stops at index 2
            // with hasFreeSeat true.
            for (int i = 0; i < seats.Count; i++)
            {
                if (seats[i] != null && seats[i].childCount == 0)
                {
                    hasFreeSeat = true;
                    break;
                }
            }

            // An empty seat list also ends up here, since hasFreeSeat starts false.
            if (!hasFreeSeat)
            {
                string tips = MSingleton<Localization>.singleton.Get("SCENE_OBJ_NO_SEATS");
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
            MCommonObjectPool<MSceneTriggerButtonSeat>.Release(this);
        }
    }
}
