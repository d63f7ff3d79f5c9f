/*
 * Abstract base for the two-player cooking buttons. Init stores the HUD and row and sets up the
 * HUD icon: cooking atlas, offset, scale, no circle effect, and CheckInRange as the range
 * callback. Subclasses override OnClick and CheckInRange, call base.CheckInRange first, and use
 * the shared RotateToTrigger to face the object. Each subclass supplies Recycle for its own pool.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    // 双人烹饪
    abstract internal class MSceneTriggerButtonDoubleCooking : IMSceneTriggerButton
    {
        // 按钮Ref
        protected MSceneTriggerHUD _triggerHudRef = null;
        // 按钮数据
        protected SceneObjTable.RowData _tableData = null;
        // 类型
        public virtual ROGameLibs.SceneObjType ClassType
        {
            get
            {
                return ROGameLibs.SceneObjType.kSceneObjType_Muti_Cooking;
            }
        }

        // 初始化数据
        public virtual void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            _triggerHudRef = triggerHudRef;
            _tableData = rowData;

            // 提示图标位置
            var sceneObj = _triggerHudRef.SceneObjInfo;
            sceneObj.atlas = "Cooking";
            // The HUD keeps this method group as a delegate; since CheckInRange is virtual, the
            // delegate calls the concrete subclass's override.
            sceneObj.isInTriggerRange = CheckInRange;
            sceneObj.needCircleFx = false;
            sceneObj.anchoredPosition = new Vector2(-24f, 20f);
            sceneObj.scale = 2f;
        }

        // 取消初始化
        public virtual void Uninit()
        {
            // The HUD still holds the range delegate after this; that delegate then returns false,
            // because _triggerHudRef is null.
            _triggerHudRef = null;
            _tableData = null;
        }

        // OnClick事件
        public virtual void OnClick()
        {
        }

        // 缓存端的回收调用
        abstract public void Recycle();

        // 检查能否交互
        public virtual bool CheckInRange()
        {
            // 检查是否可以这个trigger
            if (!(_triggerHudRef != null && _triggerHudRef.TriggerBase != null)
                || MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
                return false;

            // False when the HUD, its trigger or the player entity is missing; otherwise the
            // trigger's own player-inside flag decides.
            return _triggerHudRef.TriggerBase.IsPlayerIn;
        }

        // 使主角面对交互物
        protected void RotateToTrigger()
        {
            var entity = MEntityMgr.singleton.PlayerEntity;
            if (entity.Model.Trans != null)
            {
                if (_triggerHudRef != null &&
                    _triggerHudRef.ObjRef != null &&
                    _triggerHudRef.ObjRef.sceneObj != null)
                {
                    // Same yaw-only turn as the single cooking button: the height difference is
                    // dropped before the rotation from world forward is built.
                    Vector3 dir = (_triggerHudRef.ObjRef.sceneObj.transform.position - entity.Model.Trans.position);
                    dir.y = 0;
                    entity.Rotation = Quaternion.FromToRotation(Vector3.forward, dir);
                }
            }
        }

    }
}
