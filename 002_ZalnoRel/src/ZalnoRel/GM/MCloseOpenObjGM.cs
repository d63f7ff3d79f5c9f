/*
 * Debug toggles that hide or show parts of the running game. Each public click method flips its
 * own static flag and passes it on. Entity and effect groups are hidden by firing a camera
 * culling-mask remove event for their layer mask on the game camera, and shown again with the
 * matching add event. The scene toggle first refreshes the cached environment object and then
 * deactivates or activates it. Each toggle keeps its own flag, so the all-entity toggle and the
 * single-group toggles do not see each other's state.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.GM
{
    public static class MCloseOpenObjGM
    {
        static GameObject _SceneGameObject = null;
        static string _SceneName = "";

        /// <summary>
        /// Union of the monster, NPC, role and dummy masks, so the all-entity toggle removes or
        /// adds all four in one event regardless of the single-group flags. E.g. hide monsters,
        /// then toggle all twice: monsters are drawn again while _IsMonsterHide is still true.
        /// </summary>
        static int _AllEntity = MLayer.MASK_MONSTER | MLayer.MASK_NPC | MLayer.MASK_ROLE | MLayer.MASK_DUMMY;
        static int _RoleEntity = MLayer.MASK_ROLE;
        static int _NPCEntity = MLayer.MASK_NPC;
        static int _MonsterEntity = MLayer.MASK_MONSTER;
        static int _OtherEntity = MLayer.MASK_DUMMY;
        static int _TransparentFX = MLayer.MASK_TRANSPARENT_FX;
        static int _SceneFX = MLayer.MASK_SCENE_FX;

        static bool _IsSceneHide = false;
        static bool _IsAllEntityHide = false;
        static bool _IsRoleHide = false;
        static bool _IsNPCHide = false;
        static bool _IsMonsterHide = false;
        static bool _IsOtherHide = false;
        static bool _IsTransparentFXHide = false;
        static bool _IsSceneFXHide = false;

        /// <summary>
        /// Replaces the cache and clears the hidden flag only when the environment object's name
        /// differs from the cached one, so in a newly named scene the next click hides it. With no
        /// instance, the earlier cache is kept.
        /// </summary>
        private static void GetSceneInfo()
        {
            if (MEnvorimentSetting.Instance != null)
            {
                if (MEnvorimentSetting.Instance.gameObject.transform.name != _SceneName)
                {
                    _SceneName = MEnvorimentSetting.Instance.gameObject.transform.name;
                    _SceneGameObject = MEnvorimentSetting.Instance.gameObject;
                    _IsSceneHide = false;
                }
            }
        }

        private static void HideEntity(bool isHide, int entity)
        {
            // The event arguments come from a pool, and only the mask is set before firing.
            MCameraLayerMaskChangeEventArgs eMask = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            eMask.mask = entity;
            if (isHide)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Remove, MScene.singleton.GameCamera, eMask);
            }
            else
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Camera_Culling_Mask_Add, MScene.singleton.GameCamera, eMask);
            }
        }

        private static void HideScene(bool isHide)
        {
            if (isHide)
            {
                _SceneGameObject.SetActive(false);
            }
            else
            {
                _SceneGameObject.SetActive(true);
            }
        }

        /// <summary>
        /// GetSceneInfo must run before the flip so that a newly found scene starts from shown and
        /// the first click hides it.
        /// </summary>
        public static void ClickHideSceneOnOff()
        {
            GetSceneInfo();
            _IsSceneHide = !_IsSceneHide;
            HideScene(_IsSceneHide);
        }

        public static void ClickHideAllEntityOnOff()
        {
            _IsAllEntityHide = !_IsAllEntityHide;
            HideEntity(_IsAllEntityHide, _AllEntity);
        }

        public static void ClickHideAllMonsterOnOff()
        {
            _IsMonsterHide = !_IsMonsterHide;
            HideEntity(_IsMonsterHide, _MonsterEntity);
        }

        public static void ClickHideAllRoleOnOff()
        {
            _IsRoleHide = !_IsRoleHide;
            HideEntity(_IsRoleHide, _RoleEntity);
        }

        public static void ClickHideAllNPCOnOff()
        {
            _IsNPCHide = !_IsNPCHide;
            HideEntity(_IsNPCHide, _NPCEntity);
        }

        public static void ClickHideOtherEntityOnOff()
        {
            _IsOtherHide = !_IsOtherHide;
            HideEntity(_IsOtherHide, _OtherEntity);
        }

        public static void ClickHideTransparentFXOnOff()
        {
            _IsTransparentFXHide = !_IsTransparentFXHide;
            HideEntity(_IsTransparentFXHide, _TransparentFX);
        }

        public static void ClickHideSceneFXOnOff()
        {
            _IsSceneFXHide = !_IsSceneFXHide;
            HideEntity(_IsSceneFXHide, _SceneFX);
        }
    }
}
