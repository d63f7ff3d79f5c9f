/*
 * Static climbing geometry for one wall at a time. SetSwTrig must run first, because it fills the
 * shared static fields with the wall's directions and world-space mesh vertices. GetClimbStartPos
 * reads those fields: it picks the upper or lower mesh edge by height and clamps the position onto
 * that edge. The two plane helpers use only their arguments.
 */
using UnityEngine;

namespace ZalnoRel
{
    public static class MClimbHelper
    {
        private static MSceneWallTrigger _nowSwTrig;
        private static Vector3 _faceDir;
        private static Vector3 _headDir;
        private static float _nowUpSide;
        private static float _nowDownSide;
        private static Vector3[] _vts;
        public static void SetSwTrig(MSceneWallTrigger swt)
        {
            _nowSwTrig = swt;
            Quaternion rot = new Quaternion(swt.SceneWallData.SceneObjData.Forward.X, swt.SceneWallData.SceneObjData.Forward.Y, swt.SceneWallData.SceneObjData.Forward.Z, swt.SceneWallData.SceneObjData.Forward.W);
            _faceDir = (rot * Vector3.forward).normalized;
            _headDir = (rot * Vector3.up).normalized;
            _vts = swt.SceneGO.GetComponent<MeshFilter>().sharedMesh.vertices;
            for (int i = 0; i < _vts.Length; i++)
            {
                // Multiplying a Matrix4x4 by a Vector3 widens it to a Vector4 with w = 0, so the
                // matrix applies only rotation and scale, and the next line adds the translation.
                _vts[i] = swt.SceneGO.transform.localToWorldMatrix * _vts[i];
                _vts[i] += swt.SceneGO.transform.position;
            }
            // Vertex 4 sets the upper side and vertex 2 the lower side; GetClimbStartPos also
            // reads vertices 3 and 5, so the mesh needs at least six vertices.
            _nowUpSide = _vts[4].y;
            _nowDownSide = _vts[2].y;
        }
        //两条线剩余的线段点, 两个朝向点近的那个线
        public static bool IsCloseUp(float y)
        {
            // Ties go to the lower side; e.g. up 5, down 0 and y 3 give 2 < 3, so the result is
            // true.
            return Mathf.Abs(y - _nowUpSide) < Mathf.Abs(y - _nowDownSide);
        }
        //左右点中离玩家近的背景面的前面点
        public static Vector3 GetClimbStartPos(Vector3 pos)
        {
            if (IsCloseUp(pos.y))
            {
                return FindNearPoint(pos, _vts[4], _vts[5]);
            }
            else
            {
                return FindNearPoint(pos, _vts[2], _vts[3]);
            }
        }
        //点在线段投影
        public static Vector3 FindNearPoint(Vector3 p, Vector3 la, Vector3 lb)
        {
            Vector3 pa = p - la;
            Vector3 pb = p - lb;
            Vector3 ba = lb - la;
            Vector3 ab = la - lb;
            // A non-positive dot product means p projects onto or beyond an end of the segment, so
            // that end is returned; the check after this one does the same for lb.
            float proj = Vector3.Dot(pa, ba);
            if (proj <= 0)
            {
                return (la);
            }
            float prof = Vector3.Dot(pb, ab);
            if (prof <= 0)
            {
                return (lb);
            }
            // Equals la + ba·proj/|ba|²; e.g. la (0,0,0), lb (4,0,0) and p (1,2,0) give proj 4 and
            // the point (1,0,0).
            var newAB = ba.normalized * proj / ba.magnitude + la;
            return newAB;
        }
        //点到三角形距离
        public static float PointToFaceDis(Vector3 p, Vector3 fa, Vector3 fb, Vector3 fc)
        {
            Vector3 ab = (fb - fa);
            Vector3 ac = (fc - fa);
            Vector3 N = Vector3.Cross(ab, ac);
            // This is the perpendicular distance to the triangle's plane and ignores the
            // triangle's edges; collinear points make N zero and the result NaN.
            float D = Mathf.Abs(N.x * (p.x - fa.x) + N.y * (p.y - fa.y) + N.z * (p.z - fa.z)) / N.magnitude;
            return D;
        }
        //直线与三角面函数 la,lb点
        public static Vector3 LineCrossFace(Vector3 la, Vector3 lb, Vector3 fa, Vector3 fb, Vector3 fc)
        {
            Vector3 ab = (fb - fa);
            Vector3 ac = (fc - fa);
            Vector3 N = Vector3.Cross(ab, ac);
            //交点
            Vector3 lab = (lb - la);
            // t places the hit along la→lb and can fall outside 0..1; e.g. the line
            // (0,0,0)→(0,2,0) against the plane y = 1 gives t 0.5 and the point (0,1,0). A line
            // parallel to the plane divides by zero.
            float t = Vector3.Dot(fa - la, N) / Vector3.Dot(lab, N);
            Vector3 p = t * (lab) + la;
            return p;
        }
    }
}
