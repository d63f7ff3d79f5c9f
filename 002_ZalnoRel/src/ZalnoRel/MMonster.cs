/*
 * Defines the pooled monster entity, which sets the monster bit and layer, scales itself from its
 * table row and builds components by context: a full set on concrete stages and only a HUD in cut
 * scenes. Global monster init and uninit events bracket its lifetime. A huge monster is described
 * by a list of collider circles. ForeachHugeMonsterColliderCenter turns each row into a
 * world-space center and radius, and GetCastPoint uses these to find the point nearest a firer,
 * falling back to Position for ordinary monsters.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MMonster : MEntity
    {
        private static int COLLIDER_LAYER = -1;

        public MMonster()
        {

            _objectType |= ObjectType.Entity_Monster;
            // The monster layer is read once, on the first construction, and reused by later
            // instances.
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_MONSTER;
            }
            _layer = COLLIDER_LAYER;
        }

        /// <summary>
        /// The level comes from the entity table row; 2, 4 and 5 select the player-check component
        /// during setup, and 2 also turns off the disappear animation.
        /// </summary>
        public override int GetUnitTypeLevel()
        {
            return AttrMonster.EntityTableData.UnitTypeLevel;
        }

        public override bool UseMonsterDispear
        {
            get
            {
                return GetUnitTypeLevel() != 2; //营地不能使用消失动画
            }
        }

        protected override void InitComponents()
        {
            base.InitComponents();
            // Cut-scene copies get only the HUD component in the else branch; everything else
            // depends on stage and editor mode.
            if (!IsCutScene)
            {
                if(MSingleton<MStageMgr>.singleton.IsConcrete)
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MMonsterHUDComponent>(this);
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MSkillHUDComponent>(this);
                   
                    MSeq<string> script = AttrMonster.EntityTableData.EntityShowScript;
                    // The show script starts only when both entries are non-empty; entry 0 is
                    // appended to the CommandScript/NPC/ path, entry 1 is passed as the second
                    // argument, and the monster's UID is exposed as MonsterUID.
                    if (script[0] != string.Empty && script[1] != string.Empty)
                    {
                        MSingleton<MComponentMgr>.singleton.CreateComponent<MDoCommandScriptComponent>(this)
                                                           .AddConstVar("MonsterUID", UID)
                                                           .StartScript("CommandScript/NPC/" + script[0], script[1]);
                    }

                    MCheckInCameraData checkInCameraData;
                    // Only monsters whose entity ID is in the camera-check table get that
                    // component, using the entry's distance and angle limits.
                    if (MCheckInCameraManager.MonsterCheckInCameraData.TryGetValue(AttrComp.EntityID, out checkInCameraData))
                    {
                        MCheckInCameraManager.AddMonsterComponent(this, checkInCameraData.LimitDistance, checkInCameraData.LimitAngle);
                    }

                    MSingleton<MComponentMgr>.singleton.AppendExtraComponnet(this, AttrComp.EntityID);

                    // A missing DefaultEquip makes the null-conditional comparison false, so no
                    // vehicle is made; otherwise the vehicle component is created before
                    // DriverRide is called through VehicleComp.
                    if (AttrComp.DefaultEquip?.VehicleId > 0)
                    {
                        MSingleton<MComponentMgr>.singleton.CreateComponent<MVehicleComponent>(this);
                        VehicleComp.DriverRide(AttrComp.DefaultEquip.VehicleId);
                    }

                    switch (GetUnitTypeLevel())
                    {
                        case 2:
                        case 4:
                        case 5:
                            MSingleton<MComponentMgr>.singleton.CreateComponent<MCheckPlayerComponent>(this);
                            break;
                    }
                }

                // Minimap and hatred components are added outside cut scenes even on non-concrete
                // stages; only the minimap is skipped in the game editor.
                if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MMonsterMiniMapComponent>(this);
                }

                MSingleton<MComponentMgr>.singleton.CreateComponent<MMonsterHatredComponent>(this);
            }
            else
            {
                MSingleton<MComponentMgr>.singleton.CreateComponent<MMonsterHUDComponent>(this);
            }
        }

        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            data.modelType |= EModelType.ECombineMount;
            // Every monster model gets ECombineMount; combined models also get ECastHalo.
            if (AttrComp.IsCombinedModel)
            {
                data.modelType |= EModelType.ECastHalo
                    | EModelType.ECombineMount; //具有组合坐骑的模型不应该受载具影响
            }
        }

        protected override bool OnInit()
        {
            // Scale is set before the init event and before base.OnInit, so listeners and base
            // setup see PresentRatio; the event fires even if base.OnInit then fails.
            _scale = AttrMonster.EntityTableData.PresentRatio;

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Monster_Init, MCommonEventArgs<MMonster>.Get(this));

            return base.OnInit();
        }

        public override void OnDestrory()
        {
            // The uninit event goes out before the base teardown runs.
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Monster_Uninit, MCommonEventArgs<MMonster>.Get(this));

            base.OnDestrory();
        }

        public override void ForeachHugeMonsterColliderCenter(AttackCollisionHandler callback)
        {
            // A null callback is ignored.
            if (callback == null)
            {
                return;
            }

            MSeqList<float> hugeMonsterColliders = AttrComp.PresentDataView.HugeMonsterColliders;

            // Without huge colliders the callback is invoked once, with ServerPos and radius 0.
            if (hugeMonsterColliders.Count <= 0)
            {
                Vector3 center = ServerPos;
                callback(ref center, 0);
            }
            else
            {
                // Each row holds an x offset, a z offset and a radius; the offset is rotated by
                // the entity's yaw and added to ServerPos, and iteration stops as soon as the
                // callback returns false.
                for (int i = 0; i < hugeMonsterColliders.Count; ++i)
                {
                    Vector3 center = ServerPos + MCommonFunctions.HorizontalRotateVetor3(new Vector3(hugeMonsterColliders[i, 0], 0, hugeMonsterColliders[i, 1]), Rotation.eulerAngles.y);
                    if (!callback(ref center, hugeMonsterColliders[i, 2]))
                    {
                        break;
                    }
                }
            }
        }

        public override Vector3 GetCastPoint(MEntity firer)
        {
            // For each circle the horizontal distance from the firer to its edge is measured,
            // clamped to 0 inside the circle, and the nearest edge point on that line, at the
            // firer's height, is kept. Example: firer at (0,0,0), center (10,0,0), radius 3 gives
            // dist 7 and castPoint (7,0,0). A distance of 0 ends the search with the firer's own
            // position; an invalid firer ends it at once, leaving Vector3.zero.
            if(AttrMonster.PresentDataView.HugeMonsterColliders.Count > 0)
            {
                Vector3 castPoint = Vector3.zero;
                float minDis = float.MaxValue;
                ForeachHugeMonsterColliderCenter((ref Vector3 center, float radius) => { 
                    if(firer == null || firer.Deprecated || firer.Destroying)
                    {
                        return false;
                    }
                    Vector3 step = center - firer.Position;
                    step.y = 0;
                    float dist = step.magnitude;
                    step.Normalize();
                    dist = dist > radius ? dist - radius : 0;
                    // The comparison is strict, so on equal distances the earlier circle wins.
                    if (dist < minDis)
                    {
                        minDis = dist;
                        if (dist < float.Epsilon)
                        {
                            castPoint = firer.Position;
                            return false;
                        }
                        else
                        {
                            castPoint = firer.Position + step * dist;
                        }
                    }

                    return true;
                });
                return castPoint;
            }
            else
            {
                return Position;
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MMonster>.Release(this);
        }
    }
}
