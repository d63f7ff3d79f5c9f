/*
 * Interaction button for the plate in double cooking: it decides whether the button is usable and,
 * on click, asks the Lua CookingDoubleMgr to run an operation on this trigger's UID. The plate is
 * looked up from MCookingMgr by that UID on the first CheckInRange after Init, then cached. Init
 * and Uninit both clear the cache, so a pooled instance does not keep the plate from its previous
 * use.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 双人烹饪：盘子。
    /// </summary>
    internal class MSceneTriggerButtonDoubleCookingPlat : MSceneTriggerButtonDoubleCooking
    {
        private MCookingPlat mCookingPlat;
        /// <summary>
        /// Marks that the lookup has run. A failed lookup is cached too, so a null plate stays null
        /// until Init or Uninit resets this flag.
        /// </summary>
        private bool _init = false;

        public MutiCookingType CookingClassType
        {
            get { return MutiCookingType.kMutiCookingType_Plat; }
        }

        public override void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            base.Init(triggerHudRef, rowData);
            _init = false;
            mCookingPlat = null;
        }

        public override void Uninit()
        {
            base.Uninit();
            _init = false;
            mCookingPlat = null;
        }

        public override void OnClick()
        {
            // CheckInRange also runs the lazy lookup that fills mCookingPlat, so it must come
            // before the null check below.
            if (!CheckInRange())
                return;
            if (mCookingPlat == null)
                return;

            RotateToTrigger();
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity.InCarrying)
            {
                // Both carrying branches send operation code 3. Only the extra
                // COOKING_OPERATION_DROP_ITEM text differs, and it is added only when the plate
                // already holds food.
                if (mCookingPlat.HasFood)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong, string>(
                        "ModuleMgr.CookingDoubleMgr.Operation", 3, _triggerHudRef.TriggerBase.UID,
                        MSingleton<Localization>.singleton.Get("COOKING_OPERATION_DROP_ITEM"));
                }
                else
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong>(
                        "ModuleMgr.CookingDoubleMgr.Operation", 3, _triggerHudRef.TriggerBase.UID);
                }
            }
            else
            {
                if (!mCookingPlat.HasFood)
                    return;
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong>(
                    "ModuleMgr.CookingDoubleMgr.Operation", 1, _triggerHudRef.TriggerBase.UID);
            }
        }

        public override void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonDoubleCookingPlat>.Release(this);
        }

        public override bool CheckInRange()
        {
            if (!base.CheckInRange())
                return false;
            MCookingPlat plat = getMCookingPlat();
            if (plat == null)
                return false;
            // Usable when the player is carrying something or the plate holds food; an empty plate
            // with empty hands gives false.
            return MSingleton<MEntityMgr>.singleton.PlayerEntity.InCarrying || plat.HasFood;
        }

        private MCookingPlat getMCookingPlat()
        {
            if (!_init)
            {
                MCookingObj cookingObj = MSingleton<MCookingMgr>.singleton.GetCookingObj(_triggerHudRef.TriggerBase.UID);
                if (cookingObj != null)
                    mCookingPlat = cookingObj as MCookingPlat;
                _init = true;
            }
            return mCookingPlat;
        }
    }
}
