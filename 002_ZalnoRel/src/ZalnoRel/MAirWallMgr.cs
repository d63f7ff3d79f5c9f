/*
 * A singleton registry of air walls, kept in two maps under the same ulong keys: pooled MAirWall
 * objects built by OnCreateWall, and scene trigger objects added directly. The blocking queries
 * CheckWall and CheckSphereCollision only look at the scene trigger objects. SetWallStatus and
 * GetWall reach only the MAirWall map. Removing a key clears it from both maps and returns any
 * MAirWall to its pool after UnInit, and Uninit empties everything through ClearWalls.
 */
using TALNEVEX;
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public class MAirWallMgr : MSingleton<MAirWallMgr>
    {
        /// <summary>
        /// MAirWall objects in this map come from MCommonObjectPool and go back to it on removal.
        /// </summary>
        private Dictionary<ulong, MAirWall> _dicWall = new Dictionary<ulong, MAirWall>();
        private Dictionary<ulong, MSceneTriggerObject> _dicAirWall = new Dictionary<ulong, MSceneTriggerObject>();
        
        public override bool Init()
        {
            return base.Init();
        }

        public override void Uninit()
        {
            ClearWalls();
            base.Uninit();
        }

        public void AddWall(MAirWall wall)
        {
            // Replacing an existing key goes through RemoveWall, so the old wall is UnInit'd and
            // released to the pool rather than simply overwritten.
            if (_dicWall.ContainsKey(wall.UUID))
            {
                RemoveWall(wall.UUID);
            }
            _dicWall[wall.UUID] = wall;
        }

        public void AddWall(MSceneTriggerObject wall)
        {
            if (null == wall)
            {
                return;
            }
            // RemoveWall clears the key from both maps, so adding a scene wall also drops and
            // releases any MAirWall stored under the same id.
            if (_dicAirWall.ContainsKey(wall.UID))
            {
                RemoveWall(wall.UID);
            }
            _dicAirWall[wall.UID] = wall;
        }

        public void RemoveWall(ulong uuid)
        {
            MAirWall wall = null;
            if (_dicWall.TryGetValue(uuid, out wall))
            {
                _dicWall.Remove(uuid);
                wall.UnInit();
                // UnInit runs before Release, so the effect is destroyed and the uuid zeroed
                // before the object can be handed out again.
                MCommonObjectPool<MAirWall>.Release(wall);
            }

            MSceneTriggerObject sceneWall = null;
            if (_dicAirWall.TryGetValue(uuid, out sceneWall))
            {
                _dicAirWall.Remove(uuid);
            }
        }

        /// <summary>
        /// An unknown uuid is silently ignored; only pooled MAirWall entries can be toggled here.
        /// </summary>
        public void SetWallStatus(ulong uuid, bool enable)
        {
            MAirWall wall = null;
            if (_dicWall.TryGetValue(uuid, out wall))
            {
                wall.Enable = enable;
            }
        }

        /// <summary>
        /// Returns the nearest point from the first sphere-shaped wall that the segment hits, in
        /// dictionary enumeration order. If no sphere wall is hit, it returns `to` unchanged, so
        /// callers can always use the result as the allowed end point.
        /// </summary>
        public Vector3 CheckSphereCollision(Vector3 from, Vector3 to)
        {
            foreach (var item in _dicAirWall)
            {
                MSceneTriggerObject wallTrigger = item.Value;
                if (wallTrigger == null)
                {
                    continue;
                }
                PbLocal.MSceneTriggerObjectAirWallData wallData = wallTrigger.Data.AirWall;
                if (wallData == null)
                {
                    continue;
                }
                var collider = wallTrigger.GetMComponent<MSceneTriggerAirWallComponent>();
                if (collider.GetWallType() != PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeSphere)
                {
                    continue;
                }
                if (collider.CheckSphereCollision(from, to))
                {
                    return collider.GetNearlestPoint(from, to);
                }
                
            }
            return to;
        }
        //检查包围盒
        public bool CheckWall(Vector3 from, Vector3 to, bool checkSkill = false)
        {
            foreach (var item in _dicAirWall)
            {
                MSceneTriggerObject wallTrigger = item.Value;
                if (wallTrigger == null)
                {
                    continue;
                }
                PbLocal.MSceneTriggerObjectAirWallData wallData = wallTrigger.Data.AirWall;
                if (wallData == null)
                {
                    continue;
                }
                var collider = wallTrigger.GetMComponent<MSceneTriggerAirWallComponent>();
                switch (collider.GetWallType())
                {
                    case PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube:
                        {
                            if (collider.CheckRectangleCollision(from, to))
                            {
                                if (checkSkill)
                                {
                                    if (!wallData.IsCrossAtk)
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    if (!wallData.IsSingleWall)
                                    {
                                        return false;
                                    }
                                    if (collider.CheckSingleZDirection(from, to))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                        break;
                    case PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeSphere:
                        {
                            if (collider.CheckSphereCollision(from, to))
                            {
                                // The empty branch lets a skill pass through a cross-attack sphere
                                // wall, and the loop moves on to the next wall.
                                if (checkSkill && wallData.IsCrossAtk)
                                {
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            return true;
        }

        public MAirWall GetWall(ulong uuid)
        {
            MAirWall wall = null;
            _dicWall.TryGetValue(uuid, out wall);
            return wall;   
        }

        public void ClearWalls()
        {
            foreach (var item in _dicWall)
            {
                if (null != item.Value)
                {
                    // Each non-null MAirWall is released to the pool and then UnInit'd; scene
                    // trigger objects are only dropped from their map.
                    MCommonObjectPool<MAirWall>.Release(item.Value);
                    item.Value.UnInit(); 
                }
               
            }
            _dicWall.Clear();
            _dicAirWall.Clear();
        }

        /// <summary>
        /// Takes a wall from the pool and initialises it before AddWall, because AddWall keys it by
        /// the UUID that Init sets.
        /// </summary>
        public void OnCreateWall(ulong uuid, WallData wallData, Vector3 position, float faceDegree)
        {
            MAirWall wall = MCommonObjectPool<MAirWall>.Get();
            wall.Init(uuid, wallData, position, faceDegree);
            AddWall(wall);
        }
    }
}
