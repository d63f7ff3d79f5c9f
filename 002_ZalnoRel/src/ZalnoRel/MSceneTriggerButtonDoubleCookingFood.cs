/*
 * Food-source button for two-player cooking. It reuses the base HUD setup and adds only a click
 * action and a stricter range check. OnClick repeats the range check, faces the object, and calls
 * the Lua operation with code 1 and the trigger UID.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    // 双人烹饪_食物
    internal class MSceneTriggerButtonDoubleCookingFood : MSceneTriggerButtonDoubleCooking
    {
        // 类型
        public ROGameLibs.MutiCookingType CookingClassType
        {
            get
            {
                return ROGameLibs.MutiCookingType.kMutiCookingType_Food;
            }
        }

        // 初始化数据
        public override void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            base.Init(triggerHudRef, rowData);
        }

        // 取消初始化
        public override void Uninit()
        {
            base.Uninit();
        }

        // OnClick事件
        public override void OnClick()
        {
            if (!CheckInRange())
            {
                return;
            }

            RotateToTrigger();
            MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 1, _triggerHudRef.TriggerBase.UID);
        }

        // 缓存端的回收调用
        public override void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonDoubleCookingFood>.Release(this);
        }

        // 检查能否交互
        public override bool CheckInRange()
        {
            if (!base.CheckInRange())
            {
                return false;
            }

            // 携带疾跑状态 || 搬运状态
            if (MEntityMgr.singleton.PlayerEntity.InCarrying)
            {
                return false;
            }

            return true;
        }
    }
}
