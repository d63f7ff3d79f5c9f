/*
 * Singleton that hands out a pooled interaction button matching a scene object's table row and
 * later takes it back. Get picks the pooled class from ObjType, and for Muti_Cooking objects from
 * SubType as well, then calls Init with the HUD and row. Release calls Uninit and then Recycle, so
 * references are cleared before the object re-enters its pool.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 按场景物件类型分配对应的交互按钮。
    /// </summary>
    public class MSceneTriggerButtonMgr : MSingleton<MSceneTriggerButtonMgr>
    {
        public IMSceneTriggerButton Get(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData data)
        {
            IMSceneTriggerButton button = null;
            switch ((SceneObjType)data.ObjType)
            {
                case SceneObjType.kSceneObjType_Seat:
                    button = MCommonObjectPool<MSceneTriggerButtonSeat>.Get();
                    break;
                case SceneObjType.kSceneObjType_One_Cooking:
                // Three object types share the single-cooking button, so the concrete type is
                // stored on it through SetClassType.
                case SceneObjType.kSceneObjType_Cooking_Combination:
                case SceneObjType.kSceneObjtype_Drug_Combination:
                    MSceneTriggerButtonCookingSingle single = MCommonObjectPool<MSceneTriggerButtonCookingSingle>.Get();
                    single.SetClassType((SceneObjType)data.ObjType);
                    button = single;
                    break;
                case SceneObjType.kSceneObjType_Special_Prize:
                    button = MCommonObjectPool<MSceneTriggerButtonSurpriseBox>.Get();
                    break;
                case SceneObjType.kSceneObjTypeClimbing:
                    button = MCommonObjectPool<MSceneTriggerButtonClimb>.Get();
                    break;
                case SceneObjType.kSceneObjType_Switch:
                    button = MCommonObjectPool<MSceneTriggerButtonSwitch>.Get();
                    break;
                case SceneObjType.kSceneObjType_Drug:
                    button = MCommonObjectPool<MSceneTriggerButtonDrug>.Get();
                    break;
                case SceneObjType.kSceneObjType_Sweet:
                    button = MCommonObjectPool<MSceneTriggerButtonSweet>.Get();
                    break;
                case SceneObjType.kSceneObjType_Smelt:
                    button = MCommonObjectPool<MSceneTriggerButtonSmelt>.Get();
                    break;
                case SceneObjType.kSceneObjType_Muti_Cooking:
                    // A SubType not listed here leaves button null, and Get then returns null
                    // without calling Init.
                    switch ((MutiCookingType)data.SubType)
                    {
                        case MutiCookingType.kMutiCookingType_Plat:
                            button = MCommonObjectPool<MSceneTriggerButtonDoubleCookingPlat>.Get();
                            break;
                        case MutiCookingType.kMutiCookingType_Food:
                            button = MCommonObjectPool<MSceneTriggerButtonDoubleCookingFood>.Get();
                            break;
                        case MutiCookingType.kMutiCookingType_Chopping:
                            button = MCommonObjectPool<MSceneTriggerButtonDoubleCookingChopping>.Get();
                            break;
                        case MutiCookingType.kMutiCookingType_Pot:
                            button = MCommonObjectPool<MSceneTriggerButtonDoubleCookingPot>.Get();
                            break;
                    }
                    break;
                default:
                    // Any object type not listed above gets no button at all.
                    return null;
            }
            // Init runs on every button taken here; an instance that came back through Release had
            // its references cleared by Uninit.
            if (button != null)
                button.Init(triggerHudRef, data);
            return button;
        }

        /// <summary>
        /// Order matters here. Uninit runs first, so the button drops its references and event
        /// registrations before Recycle puts it back in the pool, where Get can hand it out again.
        /// </summary>
        public void Release(IMSceneTriggerButton obj)
        {
            obj.Uninit();
            obj.Recycle();
        }
    }
}
