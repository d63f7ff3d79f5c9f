/*
 * Interaction button for drug scene objects: on click it turns the player to face the object and
 * sends ENUM_UI_ON_DRUG with the trigger UID to Lua. Init and Uninit only store and clear the HUD
 * and row references, and Recycle returns the instance to its pool.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    internal class MSceneTriggerButtonDrug : IMSceneTriggerButton
    {
        private MSceneTriggerHUD _triggerHudRef = null;
        private SceneObjTable.RowData _tableData = null;

        public SceneObjType ClassType
        {
            get { return SceneObjType.kSceneObjType_Drug; }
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
                // Flattening the offset drops the height difference, so the turn from forward is
                // about the vertical axis only. A missing player or model transform skips both the
                // turn and the message.
                dir.y = 0f;
                player.Rotation = Quaternion.FromToRotation(Vector3.forward, dir);
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong>("ENUM_UI_ON_DRUG", _triggerHudRef.TriggerBase.UID);
            }
        }

        public void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonDrug>.Release(this);
        }
    }
}
