/*
 * Interaction button for smelting objects: a click turns the player toward the object and sends
 * ENUM_UI_ON_SMELT with the trigger UID to Lua. The HUD and row references set in Init are cleared
 * again in Uninit, and Recycle hands the instance back to its pool.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    internal class MSceneTriggerButtonSmelt : IMSceneTriggerButton
    {
        private MSceneTriggerHUD _triggerHudRef = null;
        private SceneObjTable.RowData _tableData = null;

        public SceneObjType ClassType
        {
            get { return SceneObjType.kSceneObjType_Smelt; }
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
            if (player != null && player.Model.Trans != null)
            {
                Vector3 dir = _triggerHudRef.ObjRef.sceneObj.transform.position - player.Model.Trans.position;
                // Zeroing y keeps the turn horizontal, so the player only yaws toward the object.
                // A missing player or model transform skips both the turn and the message.
                dir.y = 0f;
                player.Rotation = Quaternion.FromToRotation(Vector3.forward, dir);
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong>("ENUM_UI_ON_SMELT", _triggerHudRef.TriggerBase.UID);
            }
        }

        public void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonSmelt>.Release(this);
        }
    }
}
