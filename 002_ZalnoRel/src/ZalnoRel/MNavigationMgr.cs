/*
 * Wraps a native navigation library for the scene that is currently loaded. Init creates the
 * native manager and scratch buffers, OnSceneLoaded builds the scene's navigation object, and
 * Uninit unregisters and disposes everything. Each query converts Unity vectors into pooled native
 * vectors, calls the navigation object, copies results back and returns the vectors to the pool.
 * The shared buffers _heightsGlb, _pathGlb and _inerHeights are cleared and refilled by each
 * query, so their contents hold only until the next call. TryGetPath stores its route in the
 * corridor step that TryGetNextStep later walks.
 */
using System;
using System.Collections.Generic;
using Math = System.Math;
using Vector3 = UnityEngine.Vector3;
using UnityEngine;
using ROGameLibs;
using ProtoTable;
using MoonCommonLib;
using TALNEVEX;

namespace ZalnoRel
{
    public class MNavigationMgr : MSingleton<MNavigationMgr>
    {
        /// <summary>
        /// Offsets tried on both sides of a point whose column has no height. GetHeightAccurate and
        /// CalcNextHeight use them in this order, so -0.1 is probed before +0.1.
        /// </summary>
        private float[] _stepDir = new float[] { -0.1f, 0.1f };
        private RONavigationManager _navMgrGlb;
        private MNavigation _navGlb;
        /// <summary>
        /// Native output list shared by every height query. Each caller clears it right before
        /// GetHeightByXOZ, and its contents are overwritten by the next query.
        /// </summary>
        private IntFloatMap _heightsGlb;
        /// <summary>
        /// Native path buffer that TryGetPath fills and then hands to CreateOrUpdateStep.
        /// </summary>
        private Vector3Vector _pathGlb;
        /// <summary>
        /// Corridor step created in Init. TryGetPath rebuilds it from each found path, and
        /// TryGetNextStep walks it.
        /// </summary>
        private SWIGTYPE_p_ROGameLibs__CorridorStep _corridorStep;
        /// <summary>
        /// Scratch list used only by CalcNextHeight, which clears it before every GetHeights call.
        /// </summary>
        private List<float> _inerHeights;
        /// <summary>
        /// Extents passed to PathFind by TryGetPath. It is set to (4, 8, 4) in Init.
        /// </summary>
        private ROGameLibs.Vector3 _halfExtents;
        public RONavigationManager CppMgr { get { return _navMgrGlb; } }
        public MNavigation CppNav { get { return _navGlb; } }
        // 如果距离大于这个值，则可以认为不是在同一个高度 
        // 应该设置为胶囊体高度的1/4
        public static readonly float _height_per_diff = 0.2f;

        /// <summary>
        /// Only the manager and buffers are created here. _navGlb stays null until OnSceneLoaded,
        /// so queries made before that log an error or return their failure value.
        /// </summary>
        public override bool Init()
        {
            _navMgrGlb = new RONavigationManager();
            _heightsGlb = new IntFloatMap();
            _pathGlb = new Vector3Vector();
            _corridorStep = MNavigation.CreateCorridorStep(1);
            _inerHeights = new List<float>();
            _halfExtents = new ROGameLibs.Vector3(4, 8, 4);
            return base.Init();
        }

        /// <summary>
        /// The navigation is removed through _navMgrGlb before the manager itself is disposed,
        /// because the manager call needs a live manager. Each field is nulled so that a second
        /// Uninit skips it.
        /// </summary>
        public override void Uninit()
        {
            if (_navGlb != null)
            {
                _navMgrGlb.DelClientNavigation(_navGlb.GetNavgationId(), _navGlb.GetNavgationPubId());
                _navGlb.Dispose();
                _navGlb = null;
            }

            if (_corridorStep != null)
            {
                MNavigation.DeleteCorridorStep(_corridorStep);
                _corridorStep = null;
            }

            if (_navMgrGlb != null)
            {
                _navMgrGlb.Dispose();
                _navMgrGlb = null;
            }

            if (_heightsGlb != null)
            {
                _heightsGlb.Dispose();
                _heightsGlb = null;
            }

            if (_pathGlb != null)
            {
                _pathGlb.Dispose();
                _pathGlb = null;
            }
            _halfExtents = null;
            _inerHeights = null;
            base.Uninit();
        }
        /// <summary>
        /// Returns the last path segment of the scene's Unity file entry; for example, "a/b/c"
        /// gives "c". An entry without "/" makes LastIndexOf return -1, so Substring(0) returns the
        /// whole entry. A missing row or an index past the end gives an empty string.
        /// </summary>
        public string getSceneName(uint sceneId,int sceneIndex=0)
        {
            // This one id is answered with a fixed name, without a table lookup.
            if(sceneId==9908)
                return "sc_pvp_5v5_002";
            SceneTable.RowData rowData = SceneTable.singleton.GetByID(sceneId);
            if(rowData==null)
            {
                return string.Empty;
            }
            else if(sceneIndex>= rowData.SceneUnityFile.Length)
            {
                MDebug.singleton.AddErrorLogF("out of range on getSceneName, sceneId={0}, idx={1}", sceneId, sceneIndex);
                return string.Empty;
            }
            string strspace = rowData.SceneUnityFile[sceneIndex];
            int index = strspace.LastIndexOf("/");
            string fileName = strspace.Substring(index + 1);
            return fileName;
        }
        /// <summary>
        /// Borrows a native vector from the shared pool without resetting it. Callers that read its
        /// contents first fill it through the overloads below or use it only as an output buffer.
        /// Every borrowed vector must be handed back through releaseV3Glb.
        /// </summary>
        public ROGameLibs.Vector3 getV3Glb()
        {
            ROGameLibs.Vector3 vec3 = MCommonObjectPool<ROGameLibs.Vector3>.Get();
            return vec3;

        }
        public ROGameLibs.Vector3 getV3Glb(float x,float y,float z)
        {
            ROGameLibs.Vector3 vec3 = getV3Glb();
            vec3.Set(x,y,z);
            return vec3;
        }
        public ROGameLibs.Vector3 getV3Glb (UnityEngine.Vector3 v3)
        {
            return getV3Glb(v3.x, v3.y, v3.z);
        }
        /// <summary>
        /// Returns the vector to the pool, so the caller must not touch it afterwards. Assigning
        /// null only clears this method's copy of the reference.
        /// </summary>
        public void releaseV3Glb(ROGameLibs.Vector3 v3)
        {
            MCommonObjectPool<ROGameLibs.Vector3>.Release(v3);
            v3 = null;
        }

        /// <summary>
        /// The previous scene's navigation is removed from the manager before a new one is built.
        /// The scene id is passed as both ids. On failure _navGlb becomes null, and later queries
        /// then take their "navGlb is null" branch.
        /// </summary>
        public void OnSceneLoaded(uint sceneId, int sceneIndex = 0)
        {
            if (_navMgrGlb == null)
            {
                MDebug.singleton.AddErrorLogF("NavMgrGlb Not Init In Scene Id:{0}", sceneId);
                return;
            }
            if (_navGlb != null)
            {
                _navMgrGlb.DelClientNavigation(_navGlb.GetNavgationId(), _navGlb.GetNavgationPubId());
            }
            string sceneName = getSceneName(sceneId,sceneIndex);
            _navGlb = _navMgrGlb.InitNavigationC(sceneId, sceneId, sceneName);
            if (_navGlb == null)
            {
                MDebug.singleton.AddErrorLogF("{0} scene InitNavigationC failed", sceneId);
            }

        }

        public bool IsPtValid(Vector3 pt)
        {
            if (_navGlb == null)
            {
                MDebug.singleton.AddErrorLog("[TrySetHeight] navGlb is null");
                return false;
            }
            ROGameLibs.Vector3 ptGlb = getV3Glb(pt);
            bool ret =  _navGlb.IsPtValid(ptGlb);
            releaseV3Glb(ptGlb);
            return ret;

        }
        /// <summary>
        /// The destination is seeded with pt, and the native call adjusts it. On success all three
        /// coordinates are copied back; on failure pt is left unchanged.
        /// </summary>
        public bool TryGetClosetValidPt(ref Vector3 pt)
        {
            if(_navGlb==null)
            {
                MDebug.singleton.AddErrorLog("[TryGetClosetValidPt] navGlb is null");
                return false;
            }
            ROGameLibs.Vector3 ptGlb = getV3Glb(pt);
            ROGameLibs.Vector3 dstPtGlb = getV3Glb(pt);
            bool ret = _navGlb.TrySetHeight(ptGlb, dstPtGlb);
            if(ret)
            {
                pt.x = dstPtGlb.x();
                pt.y = dstPtGlb.y();
                pt.z = dstPtGlb.z();
            }
            releaseV3Glb(dstPtGlb);
            releaseV3Glb(ptGlb);
            return ret;
        }
        /// <summary>
        /// Snaps pt onto the navigation, but reports success only when the horizontal shift is
        /// under 0.3. For example, (10,5,10) snapped to (10.2,3,10) returns true, while a snap to
        /// (10.5,3,10) still writes pt but returns false.
        /// </summary>
        public bool TrySetHeight(ref Vector3 pt)
        {
            if (_navGlb == null)
            {
                MDebug.singleton.AddErrorLog("[TrySetHeight] navGlb is null");
                return false;
            }
            ROGameLibs.Vector3 ptGlb = getV3Glb(pt);
            ROGameLibs.Vector3 dstPtGlb = getV3Glb(pt);
            bool ret=_navGlb.TrySetHeight(ptGlb, dstPtGlb);
            if(ret)
            {
                pt.y = dstPtGlb.y();
                // The distance is measured between the pooled copies of the original and snapped
                // points, so overwriting pt afterwards does not affect it.
                ret = ROGameLibs.Vector3.HorizontaledDistance(ptGlb, dstPtGlb) < 0.3f;
                pt.x = dstPtGlb.x();
                pt.z = dstPtGlb.z();
            }
            releaseV3Glb(dstPtGlb);
            releaseV3Glb(ptGlb);
            return ret;
        }
        /// <summary>
        /// Same snapping as TryGetClosetValidPt with no distance limit: on success pt takes the
        /// native point, and on failure pt is unchanged.
        /// </summary>
        public bool TryGetNearstValidPt(ref Vector3 pt)
        {
            if (_navGlb == null)
            {
                MDebug.singleton.AddErrorLog("[TryGetNearstValidPt] navGlb is null");
                return false;
            }
            ROGameLibs.Vector3 ptGlb = getV3Glb(pt);
            ROGameLibs.Vector3 dstPtGlb = getV3Glb(pt);
            bool ret=_navGlb.TrySetHeight(ptGlb, dstPtGlb);
            if (ret)
            {
                pt.x = dstPtGlb.x();
                pt.y = dstPtGlb.y();
                pt.z = dstPtGlb.z();
            }
            releaseV3Glb(dstPtGlb);
            releaseV3Glb(ptGlb);
            return ret;
        }
        /// <summary>
        /// Reports whether the native step test allows moving onto pt. It is a direct pass-through,
        /// with pooled conversion and release.
        /// </summary>
        public bool CheckPointIsValid(Vector3 pt)
        {
            if (_navGlb == null)
            {
                MDebug.singleton.AddErrorLog("[CheckPointIsValid] navGlb is null");
                return false;
            }
            ROGameLibs.Vector3 ptGlb = getV3Glb(pt);

            bool ret= _navGlb.GetNextStepCanMove(ptGlb);

            releaseV3Glb(ptGlb);
            return ret;

        }
        /// <summary>
        /// dest is set to start before any other work, so it is also start on the early exit. The
        /// native destination is also seeded with start, and its value is copied into dest whether
        /// or not the test returned true.
        /// </summary>
        public bool KickBlockedTest(Vector3 start, Vector3 end, out Vector3 dest)
        {
            if (_navGlb == null)
            {
                dest = start;
                MDebug.singleton.AddErrorLog("[KickBlockedTest] navGlb is null");
                return false;
            }
            dest = start;
            ROGameLibs.Vector3 startGlb = getV3Glb(start);
            ROGameLibs.Vector3 endGlb = getV3Glb(end);
            ROGameLibs.Vector3 destGlb = getV3Glb(start);
            bool ret= _navGlb.KickBlockedTest(startGlb, endGlb, destGlb);

            dest = Ptr2Value.PtrToUnityVector3(destGlb);

            releaseV3Glb(startGlb);
            releaseV3Glb(endGlb);
            releaseV3Glb(destGlb);
            return ret;
        }
        /// <summary>
        /// Checks only the XZ column and ignores position.y. The result is true, meaning incorrect,
        /// when there is no navigation or the column has no heights.
        /// </summary>
        public bool ValidatePositionIncorrect(Vector3 position)
        {
            if (_navGlb == null)
                return true;

            _heightsGlb.Clear();
                return ! _navGlb.GetHeightByXOZ(position.x, position.z, _heightsGlb);
        }

        // 尽量保证 脚下为黑名单的投射到另一面 
        public bool TryGetCastPoint(ref Vector3 pt)
        {
            // Requires a player entity because the result is compared against the player's height.
            // pt may be rewritten even when the method returns false.
            if (MSingleton<MEntityMgr>.singleton.PlayerEntity == null)
                return false;

            // make sure the x.xx3 is actually x.xx (or (int)x.xx3 comparing x.xx3 == x.xx is false)
            pt.x = ((int)(pt.x * 100)) / 100f;
            pt.z = ((int)(pt.z * 100)) / 100f;

            // Short-circuits, so the height comparison runs only after TrySetHeight has snapped pt
            // within 0.3 horizontally. It compares the snapped y with the player's y.
            return TrySetHeight(ref pt) && 
                Math.Abs(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.y - pt.y) < ROCommonProxy.GetSelectTargetDistanceHeight();

        }
        //获取某点Y值，高处的点
        public bool TryGetHeight(float x,float z,out float y)
        {
            // y is -1 on every failure path. On success it is the first entry of the column's
            // height list, with no layer selection.
            y = -1.0f;
            if (_navGlb == null) return false;

            _heightsGlb.Clear();
            if (!_navGlb.GetHeightByXOZ(x, z, _heightsGlb))
            {
                return false;
            }

            y = _heightsGlb[0];
            return true;
        }

        /// <summary>
        /// Picks the column height nearest target_y. Because the comparison is strict, ties keep
        /// the earlier entry. For heights [0,5,10], target 6 gives 5, and target 7.5 (tie between 5
        /// and 10) also gives 5.
        /// </summary>
        public bool TryGetHeight(float x,float z,float target_y,out float y)
        {
            y = -1.0f;
            if(_navGlb==null)
                return false;
            _heightsGlb.Clear();
            if(! _navGlb.GetHeightByXOZ(x,z,_heightsGlb))
            {
                return false;
            }
            y = _heightsGlb[0];
            for(int i=1,count=_heightsGlb.Count;i<count;i++)
            {
                if((Math.Abs(y - target_y) > Math.Abs(_heightsGlb[i] - target_y)))
                {
                    y = _heightsGlb[i];
                }
            }
            return true;
        }


        /// <summary>
        /// Walks the column's heights in list order and keeps the last layer that pos.y is at or
        /// above, or within 0.2 of. It stops at the first layer clearly above. For heights
        /// [0,5,10]: y=4.9 gives 1, y=4.5 gives 0, and y=12 gives 2. Having no navigation or no
        /// heights also returns 0.
        /// </summary>
        public int GetFloor(Vector3 pos)
        {
            if (_navGlb == null) return 0;
            _heightsGlb.Clear();
            if(!_navGlb.GetHeightByXOZ(pos.x, pos.z, _heightsGlb))
            {
                return 0;
            }
            int index = 0;
            for(int i=0,count=_heightsGlb.Count;i<count;i++)
            {
                float height = _heightsGlb[i];
                if(pos.y >= height || GetCloseLayer(pos.y,height))
                {
                    index = i;
                }
                else
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Strict test in either direction: a gap of 0.19 counts as the same layer, while 0.2 does
        /// not.
        /// </summary>
        private bool GetCloseLayer(float y,float dy)
        {
            float dif = Mathf.Abs(y - dy);
            return dif < _height_per_diff;
        }
        /// <summary>
        /// Applies GetFloor's layer rule to a list the caller supplies and writes the chosen height
        /// into dest.y. An empty list returns false and leaves dest unchanged.
        /// </summary>
        public  bool CorrectFindHeight(ref Vector3 dest, List<float> heights)
        {
            if (heights.Count == 0)
                return false;
            int index = 0;
            for (int i = 0; i < heights.Count; i++)
            {
                float height = heights[i];
                if (dest.y >= height || GetCloseLayer(dest.y,height))
                {
                    index = i;
                }
                else
                {
                    break;
                }
            }
            dest.y = heights[index];
            return true;
        }

        /// <summary>
        /// The floor index and the exact-column heights come from the same XZ query, so
        /// heights[floor] stays in range. If the column has no heights, neighbouring columns 0.1
        /// behind and ahead along forward are tried, then 0.1 to each side. The first column with
        /// heights sets dest.y through CorrectFindHeight.
        /// </summary>
        public  bool GetHeightAccurate(ref Vector3 dest,Vector3 forward)    
        {
            int floor = MNavigationMgr.singleton.GetFloor(dest);
            var heights = MListPool<float>.Get();
            heights.Clear();
            bool worked = false;
            if (MNavigationMgr.singleton.GetHeights(dest.x, dest.z, heights))
            {
                dest.y = heights[floor];
                worked = true;                
            }
            else
            {
                worked = false;
                Vector3 off;
                for (int i = 0; i < _stepDir.Length; i++)
                {
                    off = dest;
                    off += forward.normalized * _stepDir[i];
                    // A failed GetHeights adds nothing, so after a success the list holds only
                    // that probe's heights.
                    if(MNavigationMgr.singleton.GetHeights(off.x,off.z,heights))
                    {
                        worked = CorrectFindHeight(ref dest, heights);
                        break;
                    }
                }
                if(!worked)
                {
                    for (int i = 0; i < _stepDir.Length; i++)
                    {
                        off = dest;
                        // Euler(0,90,0) turns the direction a quarter turn about Y, so forward
                        // (0,0,1) probes along (1,0,0). A zero forward gives a zero offset, and
                        // every probe then repeats the original column.
                        off += Quaternion.Euler(0, 90, 0) * forward.normalized * _stepDir[i];
                        if (MNavigationMgr.singleton.GetHeights(off.x, off.z, heights))
                        {
                            worked = CorrectFindHeight(ref dest, heights);
                            break;
                        }
                    }
                }
            }
            heights.Clear();
            MListPool<float>.Release(heights);
            return worked;
        }
        // 由里到外  楼层0 为最底层  
        public bool GetHeights(float x,float z,List<float> ys)
        {
            if (_navGlb == null)
                return false;
            _heightsGlb.Clear();
            if (!_navGlb.GetHeightByXOZ(x, z, _heightsGlb))
            {
                return false;
            }
            for(int i=0,count=_heightsGlb.Count;i<count;i++)
                ys.Add(_heightsGlb[i]);
            return true;
        }

        //获取指定的scene id的高度
        //外城场景直接用TryGetHeight方法即可，因为SceneId就是外城的默认地图的cppsceneId
        //但是一些相对复杂的场景比如断龙峪，非副本造怪的场景，都要用专有的方法获取高度
        public bool TryGetHeight(float x, float z, out float y,uint sceneId)
        {
            y = -1.0f;
            string sceneName = getSceneName(sceneId);
            if (string.IsNullOrEmpty(sceneName))
                return false;
            MNavigation navGlb = _navMgrGlb.CreateNavigation(sceneId, sceneId, sceneId, sceneName);
            if (navGlb==null)
            {
                return false;
            }
            _heightsGlb.Clear();
            bool found = navGlb.GetHeightByXOZ(x, z, _heightsGlb);
            // The temporary navigation is removed whether or not a height was found.
            _navMgrGlb.DelClientNavigation(navGlb.GetNavgationId(),navGlb.GetNavgationPubId());
            navGlb = null;
            if (!found)
                return false;
            y = _heightsGlb[0];
            return true;
        }
         // 由里到外  楼层0 为最底层  
        public bool GetHeights(float x,float z,List<float> ys,uint sceneId)
        {
            string sceneName = getSceneName(sceneId);
            if (string.IsNullOrEmpty(sceneName))
                return false;
            MNavigation navGlb = _navMgrGlb.CreateNavigation(sceneId, sceneId, sceneId, sceneName);
            if (navGlb == null)
            {
                return false;
            }
            _heightsGlb.Clear();
            bool found = navGlb.GetHeightByXOZ(x, z, _heightsGlb);
            // The temporary navigation is removed whether or not a height was found.
            _navMgrGlb.DelClientNavigation(navGlb.GetNavgationId(),navGlb.GetNavgationPubId());
            navGlb = null;
            if (!found)
                return false;
            for(int i=0,count=_heightsGlb.Count;i<count;i++)
                ys.Add(_heightsGlb[i]);
            return true;
        }
        //最近一个路点
        public bool TryGetNextStep(Vector3 orgPos, float dis, out Vector3 nextPos)
        {
            ROGameLibs.Vector3 orgPosGlb = getV3Glb(orgPos);
            ROGameLibs.Vector3 nextPosGlb = getV3Glb();
            bool ret = _navGlb.GetPathNextPoint(_corridorStep, orgPosGlb, dis, nextPosGlb);
            nextPos = Ptr2Value.PtrToUnityVector3(nextPosGlb);

            releaseV3Glb(orgPosGlb);
            releaseV3Glb(nextPosGlb);
            return ret;
        }

        //原点-》路点列表
        public bool TryGetPath(Vector3 orgPos, Vector3 desPos, List<Vector3> path)
        {
            if (_navGlb == null || _pathGlb == null || path == null || _halfExtents==null)
                return false;
            // desPos is a by-value parameter, so snapping changes only the local copy. If snapping
            // fails, the raw destination is used.
            TryGetNearstValidPt(ref desPos);
            _pathGlb.Clear();
            ROGameLibs.Vector3 orgPosGlb = getV3Glb(orgPos);
            ROGameLibs.Vector3 desPosGlb = getV3Glb(desPos);
            ROGameLibs.Vector3 orgPosValidGlb = getV3Glb(); 
            _navGlb.GetFirstPoint(orgPosGlb, orgPosValidGlb);//只有该方法对复杂地图可以，就算是开始取的合法点，但该方法获得的路点点还是有问题，单独获得合法点没问题//起始点从blocked点到path强行转到path合法点
            _navGlb.PathFind(orgPosValidGlb, desPosGlb, _pathGlb, _halfExtents);
            releaseV3Glb(orgPosGlb);
            releaseV3Glb(desPosGlb);
            releaseV3Glb(orgPosValidGlb);
            // The pooled vectors are already released here, so the empty-path return does not keep
            // them checked out.
            if (_pathGlb.Count == 0) return false;
            for (int i = 0; i < _pathGlb.Count; i++)
            {
                path.Add(new Vector3(_pathGlb[i].x(), _pathGlb[i].y(), _pathGlb[i].z()));
            
            }

            _navGlb.CreateOrUpdateStep(_corridorStep,_pathGlb);
            return true;
        }

         /// <summary>
         /// Maps TryGetPath's bool to an ErrorCode: success, or the navigation error code for every
         /// failure.
         /// </summary>
         public ErrorCode TryGetPathNew(Vector3 orgPos, Vector3 desPos, List<Vector3> path)
         {
             if (TryGetPath(orgPos, desPos, path))
             {
                 return ErrorCode.ErrSuccess;
             }
             else
             {
                 return ErrorCode.ErrEasynavYError;
             }         
                
         }

        public bool IsPointBlock(Vector3 pos)
        {
            ROGameLibs.Vector3 posGlb = getV3Glb(pos);
            bool ret= _navGlb.IsPointBlocked(posGlb);
            releaseV3Glb(posGlb);
            return ret;
        }

        //计算下一步operator的高度
        public float CalcNextHeight(Vector3 pos)
        {
            _inerHeights.Clear();
            if(!GetHeights(pos.x,pos.z,_inerHeights))
            {
                // 有的点真的不在的，处理方法是判断一下其邻近点是否存在
                bool found = false;
                for (int i=0; i < _stepDir.Length; i++)
                {
                    float xx = pos.x + _stepDir[i];
                    _inerHeights.Clear();
                    if (GetHeights(xx, pos.z, _inerHeights))
                    {
                        found = true;
                        break;
                    }
                }
                // The z probes run only when no x probe found heights.
                for (int i=0; i < _stepDir.Length && !found; i++)
                {
                    float zz = pos.z + _stepDir[i];
                    _inerHeights.Clear();
                    if (GetHeights(pos.x, zz, _inerHeights))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    return -1.0f;
                }
            }
            // FindPath返回的高度没法用
            float dist_start = 0.4f;
            float dist_end = 1.8f;
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)     //编辑器下走普通模式测试
            {
                dist_start = 0.8f;
            }
            for (int i = 0; i < _inerHeights.Count; i++)
            {
                float delta_h = pos.y - _inerHeights[i];
                if (Mathf.Abs(delta_h) <= dist_start)
                {
                    if (i + 1 < _inerHeights.Count)
                    {
                        if (_inerHeights[i + 1] - _inerHeights[i] > dist_end)
                        {
                            return _inerHeights[i];
                        }
                    }
                    else
                    {
                        return _inerHeights[i];
                    }
                }
            }
            return -1.0f;
        }

        // 选择dest到org的方向下一步的最远点，最远不能超过org->dest 的长度
        public Vector3 CalcNextStep(Vector3 orgPos, Vector3 desPos)
        {
            float dist = MCommonFunctions.Horizontal(orgPos - desPos).magnitude;
            Vector3 vec_org_dest = desPos - orgPos;
            float height = CalcNextHeight(desPos);
            if (height > 0.0f)
            {
                desPos.y = height;
                return desPos;
            }
            bool valid_nextpos = false;
            // grid1
            Vector3 start1 = desPos;
            start1.x = orgPos.x;
            height = CalcNextHeight(start1);
            if (height > 0.0f)
            {
                start1.y = height;
                return start1;
            }
            // grid2
            Vector3 start2 = desPos;
            start2.z = orgPos.z;
            height = CalcNextHeight(start2);
            if (height > 0.0f)
            {
                start2.y = height;
                return start2;
            }
            // grid3 
            ROGameLibs.Vector3 dirDestPtGlb = getV3Glb();
            ROGameLibs.Vector3 orgPosGlb = getV3Glb(orgPos);
            if (_navGlb.GetBoundingBox(orgPosGlb, desPos.x, desPos.z, dirDestPtGlb))
            {
                // y is zeroed so the direction and its length are horizontal.
                Vector3 dirDestPt = new Vector3(dirDestPtGlb.x() - orgPosGlb.x(), 0.0f, dirDestPtGlb.z() - orgPosGlb.z());

                // the two vectors has opposite direction
                // 反向不走，返回原始点
                if ((dirDestPt.x * vec_org_dest.x + dirDestPt.z * vec_org_dest.z) < 0)
                {
                    releaseV3Glb(dirDestPtGlb);
                    releaseV3Glb(orgPosGlb);
                    return orgPos;
                }
                dist = Math.Min(dist, dirDestPt.magnitude);
                // Since the direction is horizontal, newPos keeps orgPos.y, which CalcNextHeight
                // then uses as the reference height.
                Vector3 newPos = orgPos + dist * dirDestPt.normalized;

                releaseV3Glb(dirDestPtGlb);
                releaseV3Glb(orgPosGlb);

                height = CalcNextHeight(newPos);
                if (height > 0.0f)
                {
                    newPos.y = height;
                    return newPos;
                }
                else
                {
                    return orgPos;
                }
            }
            releaseV3Glb(dirDestPtGlb);
            releaseV3Glb(orgPosGlb);
            return orgPos;
        }
        // 选择dest到org的方向下一步的最远点，最远不能超过org->dest 的长度     ---途径路点一条直线用法
        public bool GetBoundingBoxRadius(Vector3 orgPos, float radius, ref Vector3 desPos) 
        {
            ROGameLibs.Vector3 target = getV3Glb();

            ROGameLibs.Vector3 orgPosGlb = getV3Glb(orgPos);

            if (_navGlb.GetBoundingBoxRadius(orgPosGlb, desPos.x, desPos.z, radius, target))
            {
                desPos = Ptr2Value.PtrToUnityVector3(target);
                releaseV3Glb(target);
                releaseV3Glb(orgPosGlb);
                return true;
            }
            else
            {
                releaseV3Glb(target);
                releaseV3Glb(orgPosGlb);
                return false;
            }
        }
        /// <summary>
        /// res stays Vector3.zero unless the native raycast reports a hit. All three pooled vectors
        /// are released on both paths.
        /// </summary>
        public bool TryRaycastTerrain(Vector3 rayHead,Vector3 rayTail,out Vector3 res)
        {
            res = Vector3.zero;
            if (_navGlb == null)
            {
                return false;
            }
            ROGameLibs.Vector3 rayHeadGlb = getV3Glb(rayHead);
            ROGameLibs.Vector3 rayTailGlb = getV3Glb(rayTail);
            ROGameLibs.Vector3 destGlb = getV3Glb();
            bool ret= _navGlb.Raycast(rayHeadGlb, rayTailGlb, destGlb);
            if (ret)
            {
                res.x = destGlb.x();
                res.y = destGlb.y();
                res.z = destGlb.z();
                releaseV3Glb(rayHeadGlb);
                releaseV3Glb(rayTailGlb);
                releaseV3Glb(destGlb);    
                return true;
            }
            releaseV3Glb(rayHeadGlb);
            releaseV3Glb(rayTailGlb);
            releaseV3Glb(destGlb);
            return false;
        }
        //检测一条线段与碰撞体相交
        public bool TryRaycastCollider(Vector3 rayHead, Vector3 rayTail, out Vector3 res)
        {
            res = Vector3.zero;
            if (_navGlb == null)
            {
                return false;
            }
            ROGameLibs.Vector3 rayHeadGlb = getV3Glb(rayHead);
            ROGameLibs.Vector3 rayTailGlb = getV3Glb(rayTail);
            ROGameLibs.Vector3 destGlb = getV3Glb();
            bool ret = _navGlb.RaycastCollider(rayHeadGlb, rayTailGlb, destGlb);
            if (ret)
            {
                res.x = destGlb.x();
                res.y = destGlb.y();
                res.z = destGlb.z();
                releaseV3Glb(rayHeadGlb);
                releaseV3Glb(rayTailGlb);
                releaseV3Glb(destGlb);
                return true;
            }
            releaseV3Glb(rayHeadGlb);
            releaseV3Glb(rayTailGlb);
            releaseV3Glb(destGlb);
            return false;
        }
        //判断一个球是否与碰撞体相交
        public bool GetBallCollision(Vector3 pos,float radius,out Vector3 @out)
        {
            ROGameLibs.Vector3 posGlb = getV3Glb(pos);
            ROGameLibs.Vector3 outGlb = getV3Glb();
            bool ret= _navGlb.GetBallCollision(posGlb, radius, outGlb);
            @out = Ptr2Value.PtrToUnityVector3(outGlb);
            releaseV3Glb(posGlb);
            releaseV3Glb(outGlb);
            return ret;
        }

        /// <summary>
        /// Unlike TryGetPath, the path and corridor step belong to the caller, the destination is
        /// not snapped, the path is cleared first, and dis is passed where TryGetPath passes
        /// _halfExtents.
        /// </summary>
        public bool TryGetPathByUID(SWIGTYPE_p_ROGameLibs__CorridorStep vv3Step,Vector3Vector vv3Path,Vector3 orgPos, Vector3 desPos,float dis=1.0f)
        {
            if (vv3Path == null)
                return false;
            vv3Path.Clear();
            ROGameLibs.Vector3 orgPosGlb = getV3Glb(orgPos);
            ROGameLibs.Vector3 desPosGlb = getV3Glb(desPos);
            ROGameLibs.Vector3 orgPosValidGlb = getV3Glb();
            _navGlb.GetFirstPoint(orgPosGlb, orgPosValidGlb);
            _navGlb.PathFind(orgPosValidGlb, desPosGlb, vv3Path, dis);
            releaseV3Glb(orgPosGlb);
            releaseV3Glb(desPosGlb);
            releaseV3Glb(orgPosValidGlb);
            if (vv3Path.Count == 0)
            {
                return false;
            }
            _navGlb.CreateOrUpdateStep(vv3Step, vv3Path);
            return true;
        }
    }
}
