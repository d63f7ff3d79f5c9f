/*
 * Represents one animated floating word or icon: up to 16 quads in a local layout, plus a motion
 * state that places them on the HUD. The manager takes an instance from Draw.Pool, adds quads
 * through AddDraw and MoveDraws, then calls Init. OnUpdate and OnDraw depend on the MotionPath
 * that Init stores. Each frame, OnUpdate refreshes the anchor, converts it into the HUD mesh's
 * local space and asks the MotionPath for offset, scale and colour. OnDraw then emits one vertex
 * quad per stored rect.
 */
using ZalnoRel.HUDMesh;
using MoonSerializable;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel.MBattleHudWord
{
    public class Draw
    {
        /// <summary>
        /// Assigned by the manager when the draw is taken from the pool. Release sets it to -1, so
        /// it no longer matches any id the manager hands out.
        /// </summary>
        private int _queueID;
        public int QueueID
        {
            get { return _queueID; }
            set { _queueID = value; }
        }

        /// <summary>
        /// Index of the capacity bucket this draw consumed; the manager increments that bucket
        /// again when the draw is removed.
        /// </summary>
        private int _poolID;
        public int PoolID
        {
            get { return _poolID; }
            set { _poolID = value; }
        }

        /// <summary>
        /// Integer form of EPriorityType, which the manager uses as the index into its per-priority
        /// draw lists.
        /// </summary>
        private int _priorityLayer;
        public int PriorityLayer { get { return _priorityLayer; } }

        /// <summary>
        /// Seconds since Init, passed to MotionPath.ApplyState as the animation time.
        /// </summary>
        private float _passTime;

        // 循环绘制队列
        private UVDrawDatas _uvDrawDatas = new UVDrawDatas();

        /// <summary>
        /// Returns false and drops the quad once 16 are stored. pr is a rectangle in the word's
        /// local layout, and uv holds its texture coordinates.
        /// </summary>
        public bool AddDraw(Vector4 uv, Rect pr)
        {
            return _uvDrawDatas.AddUV(ref uv, ref pr);
        }
        public void MoveDraws(float x, float y)
        {
            _uvDrawDatas.Move(ref x, ref y);
        }


        // 数据表中的信息
        private MotionPath _motionPath = null;


        // 头顶特效在世界坐标的信息，世界坐标会实时更新
        private StateData _stateData = new StateData();

        public void Init(EPriorityType priority, MotionPath motionPath, ref Vector3 originPos, MEntity entity, ref Vector3 originOffset, ref Vector3 originDir)
        {
            _priorityLayer = MEnum2Int<EPriorityType>.ToInt(priority);
            _motionPath = motionPath;

            // The random offset is taken once here and stays fixed for the draw's lifetime.
            _stateData.randOffset = _motionPath.GetRandOffset();
            // With a fixed direction in the path data, originDir is ignored. Either way the
            // direction is normalized, and its z is dropped when stored in the Vector2 field.
            if (_motionPath.isFixedDir)
            {
                _stateData.originOffsetDir = _motionPath.fixedDir.normalized;
            }
            else
            {
                _stateData.originOffsetDir = originDir.normalized;
            }
            // This anchor holds only when entity is null. When entity is set,
            // UpdateMotionStateData(true) replaces it with entity.Position + originOffset.
            _stateData.originWorldPos = originPos + originOffset;
            _stateData.entity = entity;
            _stateData.originWorldOffset = originOffset;
            _passTime = 0;

            UpdateMotionStateData(true);
        }

        /// <summary>
        /// 世界坐标转UI坐标
        /// </summary>
        private void UpdateOriginUIWorldPos()
        {
            Vector3 uiScreenPos = HUDWordComponent.TransMainCameraToUICamera(_stateData.originWorldPos);
            // The anchor passes through the UI camera and then into the local space of the mesh
            // object that receives the vertices. That puts originUIOffset in the same coordinates
            // as the quads from OnDraw.
            _stateData.originUIOffset = MSingleton<MBattleHudWordMgr>.singleton.Trans.InverseTransformPoint(uiScreenPos);
        }

        /// <summary>
        /// Only the first call, or a path marked isFollowEntity, re-reads the entity position.
        /// Non-following words therefore stay where they spawned, but their fixed world anchor is
        /// re-projected on every call.
        /// </summary>
        private bool UpdateMotionStateData(bool isInit = false)
        {
            if (isInit || _motionPath.isFollowEntity)
            {
                if (_stateData.entity != null)
                {
                    _stateData.originWorldPos = _stateData.entity.Position + _stateData.originWorldOffset;
                }
            }

            UpdateOriginUIWorldPos();

            // ApplyState's result is the draw's alive flag; false makes the manager remove the
            // draw.
            return _motionPath.ApplyState(ref _stateData.originOffsetDir, ref _stateData.pathOffset, ref _stateData.scale, ref _stateData.color, _passTime);
        }

        internal void OnDraw(MMeshVertexData vh)
        {
            _uvDrawDatas.OnDraw(vh, _stateData);
        }


        public bool OnUpdate(float deltaTime)
        {
            // deltaTime is the manager's time accumulated since its last visible frame, so time
            // spent hidden is added in one step.
            _passTime += deltaTime;
            return UpdateMotionStateData();
        }

        /// <summary>
        /// Reached only through Pool.Release.
        /// </summary>
        private void Release()
        {
            QueueID = -1;
            PoolID = 0;
            _uvDrawDatas.Release();
            _motionPath = null;
            _stateData.Release();
        }

        internal class UVDrawDatas
        {
            /// <summary>
            /// Cap on quads per draw; the manager truncates letter text to this many characters.
            /// </summary>
            internal const byte MAX_DRAW_COUNT = 16;
            public byte drawCount = 0;
            public readonly Vector4[] mUvs = new Vector4[MAX_DRAW_COUNT];
            public readonly Vector4[] mPss = new Vector4[MAX_DRAW_COUNT];

            internal bool AddUV(ref Vector4 uv, ref Rect pr)
            {
                if (drawCount < MAX_DRAW_COUNT)
                {
                    mUvs[drawCount] = uv;
                    // The rect is stored as (xMin, yMin, xMax, yMax) so that Move and OnDraw can
                    // handle both corners in one Vector4.
                    mPss[drawCount] = new Vector4(pr.xMin, pr.yMin, pr.xMax, pr.yMax);
                    ++drawCount;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Adds the same offset to both corners, which translates each quad without resizing
            /// it. For example, x=-10 turns (0,0,20,8) into (-10,0,10,8).
            /// </summary>
            internal void Move(ref float x, ref float y)
            {
                Vector4 offset = new Vector4(x, y, x, y);
                for (int i = 0; i < drawCount; i++)
                {
                    mPss[i] += offset;
                }
            }

            internal void OnDraw(MMeshVertexData vh, StateData stateData)
            {
                float origX = stateData.GetOffsetX();
                float origY = stateData.GetOffsetY();
                float scale = stateData.scale;
                for (int i = 0; i < drawCount; i++)
                {
                    // Corners are scaled about the local origin, then shifted to the anchor. For
                    // example, corner x 10 with scale 1.5 and origX 100 gives 115. Layouts are
                    // centred on zero before Init so they scale around the anchor.
                    float x = (mPss[i].x * scale) + origX;
                    float y = (mPss[i].y * scale) + origY;
                    float z = (mPss[i].z * scale) + origX;
                    float w = (mPss[i].w * scale) + origY;
                    vh.AddVertexData(x, y, z, w, ref mUvs[i], ref stateData.color);
                }
            }

            internal void Release()
            {
                // Only the count resets; the next AddUV calls overwrite the old array entries.
                drawCount = 0;
            }
        }

        internal static class Pool
        {
            internal static Draw Get()
            {
                Draw draw = MCommonObjectPool<Draw>.Get();
                return draw;
            }

            /// <summary>
            /// Clears the draw's state before handing it back to the shared pool.
            /// </summary>
            internal static void Release(Draw obj)
            {
                obj.Release();
                MCommonObjectPool<Draw>.Release(obj);
            }

            internal static string StateInfo()
            {
                return string.Empty;
            }
        }
    }
}
