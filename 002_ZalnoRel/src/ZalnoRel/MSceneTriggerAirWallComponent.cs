/*
 * Makes a scene trigger object act as an air wall. On attach it caches the object's data and a
 * normalized facing vector and registers the host with MAirWallMgr; on detach it unregisters the
 * host. The public methods answer questions about a move from one point to another: whether it
 * enters a circular wall, crosses a rectangular wall's edges, or runs against the facing
 * direction. GetNearlestPoint computes a substitute end point near a circular wall's edge and
 * keeps it only if CheckValid accepts it.
 */
using UnityEngine;

using MoonCommonLib;
using PbLocal;

namespace ZalnoRel {
    class MSceneTriggerAirWallComponent : MComponent {
        MSceneTriggerObjectData _data;
        Vector3 _face;

        public override uint ID { get { return MUUID<MSceneTriggerAirWallComponent>.UUID; } }

        #region Override
        public override void OnAttachToHost(MObject hostObj) {
            base.OnAttachToHost(hostObj);
            _data = (hostObj as MSceneTriggerObject).Data;
            _face = MCommonFunctions.FloatToAngle(_data.Face).normalized;
            MSingleton<MAirWallMgr>.singleton.AddWall(Host.ToSceneTriggerObject);
        }

        public override void OnDetachFromHost() {
            MSingleton<MAirWallMgr>.singleton.RemoveWall(Host.UID);
            _data = null;
            _face = Vector3.zero;
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe() {
            base.EventSubscribe();
        }

        protected override void EventUnsubscribe() {
            base.EventUnsubscribe();
        }
        #endregion

        #region Public Method
        public SceneTriggerObjectShapeType GetWallType() {
            return _data.ShapeType;
        }

        /// <summary>
        /// 检测并求出正确碰撞点
        /// </summary>
        public Vector3 GetNearlestPoint(Vector3 from, Vector3 to) {
            f3 size = _data.Box.Scale;
            Vector3 center = new Vector3(_data.Position.X, _data.Position.Y, _data.Position.Z);
            Vector3 end = to;
            //情况1：碰撞体是球形
            if (size.X == size.Z ) {
                // When from lines up with the centre on one axis, the result is the circle's edge
                // point on that axis, on from's side and at from's height. `to` is not used in
                // that case.
                if(from.x == center.x ){
                    end.x = center.x; // x坐标直接取相切点
                    end.y = from.y;   // 垂直运动
                    end.z = center.z + (from.z > center.z ? 1 : -1) * size.X/2.0f;
                }
                else if(from.z == center.z ){
                    end.x = center.x + (from.x > center.x ? 1 : -1) * size.X/2.0f;
                    end.y = from.y;   // 垂直运动
                    end.z = center.z;
                }
                else{
                    // The two candidates are where the wall circle meets a circle of radius dist
                    // around from, found via the radical line perpendicular to the centre-from
                    // line. Example: centre (0,0), r 2, from (3,4) and dist 4 give oc 5,
                    // footFactor 13, foot (0.78, 1.04) and halfChordSq 2.31.
                    double dist = Vector3.Distance(from, to); //from 到 to 的距离
                    double r = size.X / 2.0f; // 圆球的半径
                    double oc = Vector3.Distance(center, from);  // from 至 圆心的距离
                    // 圆心到 from 连线的斜率及其垂线斜率
                    double slope = (from.z - center.z) / (from.x - center.x);
                    double perpSlope = -1d / slope;
                    double footFactor = r * r - dist * dist + oc * oc;
                    double footX = center.x + (from.x - center.x) * footFactor / (2d * oc * oc);
                    double footZ = center.z + slope * (footX - center.x);
                    double halfChordSq = r * r - (footX - center.x) * (footX - center.x) - (footZ - center.z) * (footZ - center.z);
                    double deltaX = System.Math.Sqrt(halfChordSq / (1d + perpSlope * perpSlope));
                    double x1 = footX - deltaX;
                    double z1 = footZ + perpSlope * (x1 - footX);
                    double x2 = footX + deltaX;
                    double z2 = footZ + perpSlope * (x2 - footX);
                    Vector3 point1 = new Vector3((float)x1, center.y, (float)z1);
                    Vector3 point2 = new Vector3((float)x2, center.y, (float)z2);
                    float dis1 = Vector3.Distance(to, point1);
                    float dis2 = Vector3.Distance(to, point2);
                    end = dis1 < dis2 ? point1 : point2;
                    // 在交点前后各取一点，选离圆心更远的
                    Vector3 nearPoint = from + (end - from) * 0.9f;
                    Vector3 farPoint = from + (end - from) * 1.1f;
                    float nearDis = Vector3.Distance(center, nearPoint);
                    float farDis = Vector3.Distance(center, farPoint);
                    end = nearDis > farDis ? nearPoint : farPoint;
                }
            }
            //检查计算到的坐标是否在可走地板，如果不是则返回继续
            if (!CheckValid(from, end)) {
                end = to;
            }
            //输出重新计算后的end
            return end;
        }

        public bool CheckValid(Vector3 from,Vector3 to){
            //NavCrd导航验证
            if (!MSingleton<MNavigationMgr>.singleton.IsPtValid(to)) {
                return false;
            }
            //检查是否越过空气墙
            if (!MSingleton<MAirWallMgr>.singleton.CheckWall(from, to, false)) {
                return false;
            }

            return true;
        }

        public bool CheckSphereCollision(Vector3 from, Vector3 to) {
            f3 size = _data.Box.Scale;
            //情况1：碰撞体是球形
            if (size.X == size.Z) {
                Vector3 center = new Vector3(_data.Position.X, 0f, _data.Position.Z);
                Vector3 f = new Vector3(from.x, 0f, from.z);
                Vector3 t = new Vector3(to.x, 0f, to.z);
                float dis_f = Vector3.Distance(center,f);
                float dis_t = Vector3.Distance(center, t);
                float r = size.X / 2.0f;
                if (dis_t <= r) {
                    if (dis_f > r) {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        public bool CheckRectangleCollision(Vector3 from, Vector3 to) {
            Vector3 originPos = new Vector3(_data.Position.X, 0f, _data.Position.Z);
            Vector3 zLength = _face;
            float x = _data.Box.Scale.X / 2.0f;
            float z = _data.Box.Scale.Z / 2.0f;
            // node1 and node2 are the midpoints of the front and back edges along _face. node3 is
            // _face turned 90 degrees horizontally, and node4 to node7 are the corners at
            // half-width x. The move collides if it crosses any of the four edges, and checking
            // stops at the first hit.
            Vector3 node1 = originPos + zLength * z;
            Vector3 node2 = originPos - zLength * z;
            Vector3 node3 =  MCommonFunctions.HorizontalRotateVetor3(zLength, 90, true);
            Vector3 node4 = node2 - node3 * x;
            Vector3 node5 = node1 - node3 * x; 
            Vector3 node6 = node1 + node3 * x;
            Vector3 node7 = node2 + node3 * x;

            bool isCross = false;
            if (!isCross && MCommonFunctions.IsLineSegmentCross(from,to,node6,node5)) {
                isCross = true;
            }
            if (!isCross && MCommonFunctions.IsLineSegmentCross(from, to, node7, node4)) {
                isCross = true;
            }
            if (!isCross && MCommonFunctions.IsLineSegmentCross(from, to, node5, node4)) {
                isCross = true;
            }
            if (!isCross && MCommonFunctions.IsLineSegmentCross(from, to, node6, node7)) {
                isCross = true;
            }
            return isCross;
        }

        public bool CheckSingleZDirection(Vector3 from, Vector3 to) {
            Vector3 direction = to - from;
            float angle = Vector3.Angle(_face ,direction);
            // Vector3.Angle is unsigned (0 to 180), so this reduces to angle below 90. Moves with
            // a forward component along _face return false; perpendicular or backward moves return
            // true. A zero-length move gives angle 0 and returns false.
            if (angle > -90f && angle < 90f) {
                return false;
            }
            return true;
        }
        #endregion
    }
}
