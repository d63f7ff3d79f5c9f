/*
 * Cutting-board button for two-player cooking. On click it checks range, faces the board, and
 * calls the Lua operation with a code chosen by two facts: whether the player carries something,
 * and whether the board already holds food. The board's cooking object is looked up lazily from
 * the cooking manager by trigger UID and cached, and _init records that the lookup ran. Init and
 * Uninit reset both, so a reused instance looks it up again. CheckInRange, also the HUD's range
 * callback, is what fills the cache.
 */
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;

namespace ZalnoRel
{
    // 双人烹饪_切菜板
    internal class MSceneTriggerButtonDoubleCookingChopping : MSceneTriggerButtonDoubleCooking
    {
        /// <summary>
        /// Cached lookup result; stays null when no cooking object exists for the UID or it is not
        /// a chopping board.
        /// </summary>
        private MCookingChopping mCookingChopping;

        // 类型
        public MutiCookingType CookingClassType
        {
            get
            {
                return MutiCookingType.kMutiCookingType_Chopping;
            }
        }

        // 初始化数据
        public override void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            base.Init(triggerHudRef, rowData);
            // Reset here so a pooled instance does not keep the previous board's lookup.
            _init = false;
            mCookingChopping = null;
        }

        // 取消初始化
        public override void Uninit()
        {
            base.Uninit();
            _init = false;
            mCookingChopping = null;
        }

        // OnClick事件
        public override void OnClick()
        {
            if (!CheckInRange())
            {
                return;
            }

            // CheckInRange already needs this to be non-null; the check also guards the uses of
            // the cache below.
            if (mCookingChopping == null)
            {
                return;
            }

            RotateToTrigger();

            // 主角携带食物 或者 切菜板食物为空
            if (MEntityMgr.singleton.PlayerEntity.InCarrying)
            {
                // Carrying while the board holds food: operation 3 with the drop-item message.
                if (mCookingChopping.HasFood)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 3, 0, MSingleton<Localization>.singleton.Get("COOKING_OPERATION_DROP_ITEM"));
                }
                else
                {
                    // Carrying onto an empty board: operation 2 with the board UID, with the
                    // localized cut message added only when CarryState is not 0.
                    if (MEntityMgr.singleton.PlayerEntity.CarryItemComp.CarryState == 0)
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 2, _triggerHudRef.TriggerBase.UID);
                    }
                    else
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 2, _triggerHudRef.TriggerBase.UID, MSingleton<Localization>.singleton.Get("COOKING_OPERATION_CUT"));
                    }
                }
            }
            else
            {
                // 主角无携带食物, 切菜台上有食物
                if (mCookingChopping.HasFood)
                {
                    // Empty-handed with food on the board: operation 2 with the board UID and no
                    // message.
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 2, _triggerHudRef.TriggerBase.UID);
                }
                else
                {
                    // 打开UI界面
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("ModuleMgr.CookingDoubleMgr.Operation", 0, 0);
                }
            }
        }

        // 缓存端的回收调用
        public override void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonDoubleCookingChopping>.Release(this);
        }

        // 检查能否交互
        public override bool CheckInRange()
        {
            if (!base.CheckInRange())
            {
                return false;
            }

            var cookingChopping = getMCookingChopping();
            if (null == cookingChopping)
            {
                return false;
            }

            return true;
        }

        // 获得 MCookingChopping 对象
        MCookingChopping getMCookingChopping()
        {
            // The lookup runs once per Init, and a null result is cached too. So a cooking object
            // that appears later is not seen until the next Init or Uninit resets _init.
            if (!_init)
            {
                var existCookingObj = MSingleton<MCookingMgr>.singleton.GetCookingObj(_triggerHudRef.TriggerBase.UID);
                if (existCookingObj != null)
                {
                    // The as-cast leaves the cache null when the object is some other cooking
                    // type.
                    mCookingChopping = existCookingObj as MCookingChopping;
                }
                _init = true;
            }

            return mCookingChopping;
        }

        // 类型缓存检查
        private bool _init = false;
    }
}
