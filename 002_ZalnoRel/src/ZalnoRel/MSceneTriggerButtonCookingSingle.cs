/*
 * Handles single-player cooking buttons, with one class serving several scene object types chosen
 * through SetClassType. On click it turns the player toward the object and then sends a Lua UI
 * message carrying the trigger UID, picked by the stored type. An unexpected type is only logged.
 * The HUD reference set by Init and cleared by Uninit gates OnClick, and Recycle returns the
 * instance to its pool.
 */
using UnityEngine;
using ROGameLibs;
using MoonCommonLib;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    internal class MSceneTriggerButtonCookingSingle : IMSceneTriggerButton
    {
        // 按钮Ref
        MSceneTriggerHUD _triggerHudRef = null;
        // 按钮数据
        SceneObjTable.RowData _tableData = null;
        // 类型
        ROGameLibs.SceneObjType _classType;
        // 该类型
        public SceneObjType ClassType
        {
            get
            {
                return _classType;
            }
        }

        /// <summary>
        /// ClassType and the OnClick switch both read this value. Uninit does not reset it, so a
        /// pooled instance keeps its last type until this runs again. If it is never set, the enum
        /// default is used.
        /// </summary>
        public void SetClassType(SceneObjType sceneObjType)
        {
            _classType = sceneObjType;
        }

        // 初始化数据
        public void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            _triggerHudRef = triggerHudRef;
            _tableData = rowData;
        }

        // 取消初始化
        public void Uninit()
        {
            _triggerHudRef = null;
            _tableData = null;
        }

        // OnClick事件
        public void OnClick()
        {
            // After Uninit the HUD reference is null, so a late click does nothing.
            if (_triggerHudRef != null)
            {
                // The turn happens before the switch, so it runs for every type, including the
                // error branch.
                RotateToTrigger();

                switch (this._classType)
                {
                    case SceneObjType.kSceneObjType_One_Cooking:
                        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong>("ENUM_UI_ON_COOKING_SINGLE", _triggerHudRef.TriggerBase.UID);
                        break;
                    case SceneObjType.kSceneObjType_Cooking_Combination:
                        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong>("ENUM_UI_ON_FOODFUSION", _triggerHudRef.TriggerBase.UID);
                        break;
                    case SceneObjType.kSceneObjtype_Drug_Combination:
                        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<ulong>("ENUM_UI_ON_MEDICINEFUSION", _triggerHudRef.TriggerBase.UID);
                        break;
                    default:
                        // Types outside the three cooking kinds open no UI; they are only logged
                        // with their name.
                        MSingleton<MDebug>.singleton.AddErrorLog("[场景交互] 按钮枚举类型异常，" + _classType.ToString());
                        break;
                }
            }

        }

        // 缓存端的回收调用
        public void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonCookingSingle>.Release(this);
        }

        // 使主角面对交互物
        protected void RotateToTrigger()
        {
            var entity = MEntityMgr.singleton.PlayerEntity;
            // With no model transform, or any missing link in the HUD's object chain, the player
            // is not turned.
            if (entity.Model.Trans != null)
            {
                if (_triggerHudRef != null &&
                    _triggerHudRef.ObjRef != null &&
                    _triggerHudRef.ObjRef.sceneObj != null)
                {
                    Vector3 dir = (_triggerHudRef.ObjRef.sceneObj.transform.position - entity.Model.Trans.position);
                    // Zeroing the height makes the turn yaw-only, so the player never tilts toward
                    // an object above or below.
                    dir.y = 0;
                    // Rotates world forward onto the flat direction. For example, object at
                    // (3,5,0) and player at (0,0,0) gives dir (3,0,0), a 90° turn about Y to face
                    // +X.
                    entity.Rotation = Quaternion.FromToRotation(Vector3.forward, dir);
                }
            }
        }
    }
}
