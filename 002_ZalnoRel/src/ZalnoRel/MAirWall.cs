/*
 * Models one air wall on the horizontal plane: Init copies its id, scale, collide type, position
 * and facing from WallData, and the Enable property creates or destroys the wall's effect through
 * MFxMgr as the flag changes. The query methods test a movement segment from one point to another
 * against that stored shape. They check the rectangle's four edges for a crossing, check whether
 * both ends lie inside the rectangle, check the direction against the facing vector, and report
 * which side the movement goes. Init must run before any query, and UnInit clears the effect and
 * the uuid so the object can be reused from a pool.
 */
using TALNEVEX;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MAirWall
    {
        /// <summary>
        /// Starts false, so the Enable assignment at the end of Init creates the effect only when
        /// the wall data asks for an enabled wall.
        /// </summary>
        private bool _enable = false;
        private ulong _uuid;
        private int _wallId;
        private Vector3 _wallScale;
        private WallCollideType _collideType;
        private Vector3 _postion;
        private float _faceDegree;
        private Vector3 _face;
        private int _fxTableId;
        /// <summary>
        /// -1 means no live effect; the Enable setter and CreateWallFx keep this field in step with
        /// MFxMgr.
        /// </summary>
        private int _fxId = -1;
        private bool _isSingleWall;
        private bool _isCrossAtk;

        public ulong UUID
        {
            get { return _uuid; }
        }

        public WallCollideType CollideType
        {
            get { return _collideType; }
        }

        public bool Enable
        {
            get
            {
                return _enable;
            }
            set
            { 
                // Only a real change acts, so setting the same value twice neither creates a
                // second effect nor destroys one.
                if (_enable != value)
                {
                    _enable = value;
                    if (_enable)
                    {
                        if (_fxId == -1)
                        {
                            CreateWallFx();
                        }
                    }
                    else
                    {
                        if (_fxId != -1)
                        {
                            MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                            _fxId = -1;
                        }
                    }
                }
            }
        }

        public void Init(ulong uuid, WallData wallData, Vector3 pos, float faceDegree)
        {
            _uuid = uuid;
            _wallId = wallData.WallId;
            _wallScale = new Vector3(wallData.WallScale.X, wallData.WallScale.Y, wallData.WallScale.Z);
            _collideType = wallData.CollideType;
            _postion = pos;
            _faceDegree = faceDegree;
            // Unit facing vector derived from the degree value; it serves as the wall normal in
            // CheckRectangleCollision and CheckSingleZDirection and as the effect's look
            // direction.
            _face = MCommonFunctions.FloatToAngle(faceDegree).normalized;
            _fxTableId = wallData.AirWallFxId;
            _isSingleWall = wallData.IsSinglewall;
            _isCrossAtk = wallData.IsCrossatk;
            // Goes through the property, not the field, so an enabled wall gets its effect. It
            // must come last because CreateWallFx reads the position, scale, facing and effect
            // table id set above.
            Enable = wallData.Enable;
        }

        public void UnInit()
        {
            // Turning Enable off destroys any live effect before the id and uuid are reset.
            Enable = false;
            _fxId = -1;
            _uuid = 0;
        }

        private void CreateWallFx()
        {
            // The origin record is borrowed from the pool and returned right after CreateFx. Only
            // x and y of the scale are written, so z keeps whatever value the pooled record holds.
            MFxMgr.OriginData origin = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            origin.position = _postion;
            origin.scaleFac.x = _wallScale.x;
            origin.scaleFac.y = _wallScale.y;
            origin.rotation = Quaternion.LookRotation(_face);
            _fxId = MSingleton<MFxMgr>.singleton.CreateFx(_fxTableId, origin);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(origin);
        }

        public bool CheckRectangleCollision(Vector3 from, Vector3 to)
        {
            // Builds the rectangle's corners with y dropped from the centre: half-width hw along M
            // (the face rotated 90 degrees) and half-depth dl along the face N. With scale x=4 and
            // z=2, hw=2 and dl=1, so the corners sit 1 unit in front of or behind the centre and 2
            // units to either side.
            Vector3 OP = new Vector3(_postion.x, 0, _postion.z);
            Vector3 N = _face;
            float hw = _wallScale.x / 2.0f;
            float dl = _wallScale.z / 2.0f;
            Vector3 PM = OP + N * dl;
            Vector3 MM1 = OP - N * dl;
            Vector3 M = MCommonFunctions.HorizontalRotateVetor3(N, 90.0f, true);
            Vector3 DM1 = MM1 - M * hw;
            Vector3 CM = PM - M * hw;
            Vector3 BM = PM + M * hw;
            Vector3 AM = MM1 + M * hw;
            bool crosses = false;
            // The four edges are tested in turn, and the !crosses guards skip the remaining tests
            // once one edge is crossed.
            if (!crosses && MCommonFunctions.IsLineSegmentCross(from, to, BM, CM))
            {
                crosses = true;
            }
            if (!crosses && MCommonFunctions.IsLineSegmentCross(from, to, AM, DM1))
            {
                crosses = true;
            }
            if (!crosses && MCommonFunctions.IsLineSegmentCross(from, to, CM, DM1))
            {
                crosses = true;
            }
            if (!crosses && MCommonFunctions.IsLineSegmentCross(from, to, BM, AM))
            {
                crosses = true;
            }
            return crosses;
        }

        /// <summary>
        /// Returns false only when both endpoints lie inside the rectangle, borders included, and
        /// true when either one is outside. The rectangle spans ±hw by ±h around the flattened
        /// position, turned by the facing degree. For example, with scale x=4 and z=2, a point 1.5
        /// to the side is inside, but a point 2.5 to the side makes the result true.
        /// </summary>
        public bool CheckZAxisCollision(Vector3 from, Vector3 to)
        {
            Vector3 offset = new Vector3(_postion.x, 0, _postion.z);
            float hw = _wallScale.x / 2.0f;
            float h = _wallScale.z / 2.0f;
            Quaternion rot = MCommonFunctions.FloatToQuaternion(_faceDegree);
            Rect rect = new Rect();
            rect.xMin = -hw;
            rect.xMax = hw;
            rect.yMin = -h;
            rect.yMax = h;
            bool b1 = MCommonFunctions.IsInRectIncludeBorder(from, rect, offset, rot);
            bool b2 = MCommonFunctions.IsInRectIncludeBorder(to, rect, offset, rot);
            if (b1 && b2)
            {
                return false;
            }
            return true;
        }

        public bool IsSingleZDirection()
        {
            return _isSingleWall;
        }

        public bool IsCrossAtk()
        {
            return _isCrossAtk;
        }

        /// <summary>
        /// Vector3.Angle is unsigned (0 to 180), so only the &lt; 90 bound matters. Movement within
        /// 90 degrees of the face returns false, while exactly perpendicular or opposite movement
        /// returns true.
        /// </summary>
        public bool CheckSingleZDirection(Vector3 from, Vector3 to)
        {
            Vector3 vec = to - from;
            float angle = Vector3.Angle(_face, vec);
            if (angle > -90 && angle < 90)
            {
                return false;
            }
            return true;
        }

        //碰撞的是左边还是右边
        public WallCollideType GetCollisionDirection(Vector3 from, Vector3 to)
        {
            // Both endpoints are turned by -_faceDegree into the wall's own frame and compared on
            // local x. When x grows from start to end the result is KFaceRight; otherwise,
            // including equal x, it is KFaceLeft.
            Vector3 origin = new Vector3(_postion.x, 0, _postion.z);
            Vector3 dirFrom = MCommonFunctions.HorizontalRotateVetor3(from - origin, -_faceDegree, false);
            Vector3 dirTo = MCommonFunctions.HorizontalRotateVetor3(to - origin, -_faceDegree, false);
            if (dirFrom.x < dirTo.x)
            {
                return WallCollideType.KFaceRight;
            }
            else
            {
                return WallCollideType.KFaceLeft;
            }
        }
    }
}
