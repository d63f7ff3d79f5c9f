using System;
using System.Net;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Shared helpers: float comparisons with a tolerance, string hashes, and geometry on the
    /// horizontal plane (angles are yaw degrees, clockwise seen from above as in Unity).
    /// </summary>
    public static class MCommonFunctions
    {
        private const float Epsilon = 1e-5f;
        private static uint _lastId;

        public static uint NewId
        {
            get { return ++_lastId; }
        }

        public static bool IsEqual(this float a, float b) { return Math.Abs(a - b) < Epsilon; }
        public static bool IsEqualZero(this float a) { return Math.Abs(a) < Epsilon; }
        public static bool IsGreater(this float a, float b) { return a - b >= Epsilon; }
        public static bool IsLess(this float a, float b) { return b - a >= Epsilon; }
        public static bool IsEqualGreater(this float a, float b) { return a - b > -Epsilon; }
        public static bool IsEqualLess(this float a, float b) { return b - a > -Epsilon; }
        public static bool IsApproximately(this float a, float b, float deviation) { return Math.Abs(a - b) <= deviation; }

        /// <summary>FNV-1a hash of the string's characters.</summary>
        public static uint GetHash(string str)
        {
            return HashOn(2166136261u, str, false);
        }

        /// <summary>Goes on from hash over the lower-cased string, reading '.' as '_'.</summary>
        public static uint GetLowerHashRelpaceDot(uint hash, string str)
        {
            return HashOn(hash == 0 ? 2166136261u : hash, str, true);
        }

        private static uint HashOn(uint hash, string str, bool lowerNoDot)
        {
            if (str == null)
                return hash;
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (lowerNoDot)
                    c = c == '.' ? '_' : char.ToLowerInvariant(c);
                hash = (hash ^ c) * 16777619u;
            }
            return hash;
        }

        public static bool TryParseUint(string str, out uint value)
        {
            return uint.TryParse(str, out value);
        }

        public static bool IsInteger(this float value)
        {
            return Math.Abs(value - (float)Math.Round(value)) < Epsilon;
        }

        public static IPAddress GetIpAddrByHostName(string host)
        {
            IPAddress address;
            if (IPAddress.TryParse(host, out address))
                return address;
            var addresses = Dns.GetHostAddresses(host);
            return addresses.Length > 0 ? addresses[0] : null;
        }

        public static Vector3 Horizontal(this Vector3 v)
        {
            return new Vector3(v.x, 0f, v.z);
        }

        public static Vector3 HorizontalNormal(Vector3 v)
        {
            return Horizontal(v).normalized;
        }

        /// <summary>The horizontal direction that a yaw of degree faces.</summary>
        public static Vector3 FloatToAngle(this float degree)
        {
            float rad = degree * Mathf.Deg2Rad;
            return new Vector3(Mathf.Sin(rad), 0f, Mathf.Cos(rad));
        }

        /// <summary>The yaw in degrees, in (-180, 180], that faces the horizontal direction dir; FloatToAngle turned back.</summary>
        public static float AngleToFloat(Vector3 dir)
        {
            return Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
        }

        public static Quaternion FloatToQuaternion(float degree)
        {
            return Quaternion.Euler(0f, degree, 0f);
        }

        public static Quaternion VectorToQuaternion(Vector3 forward)
        {
            Vector3 dir = Horizontal(forward);
            return dir.sqrMagnitude < Epsilon ? Quaternion.identity : Quaternion.LookRotation(dir);
        }

        /// <summary>Turns v about the vertical axis by degree as a yaw does; anticlockwise turns it back.</summary>
        public static Vector3 HorizontalRotateVetor3(Vector3 v, float degree, bool anticlockwise = false)
        {
            return Quaternion.Euler(0f, anticlockwise ? -degree : degree, 0f) * v;
        }

        /// <summary>Turns a screen vector clockwise by degree.</summary>
        public static Vector2 HorizontalRotateVetor2(Vector2 v, float degree)
        {
            float rad = degree * Mathf.Deg2Rad;
            float cos = Mathf.Cos(rad), sin = Mathf.Sin(rad);
            return new Vector2(v.x * cos + v.y * sin, -v.x * sin + v.y * cos);
        }

        /// <summary>Whether turning from a to b is clockwise.</summary>
        public static bool Clockwise(Vector2 a, Vector2 b)
        {
            return a.x * b.y - a.y * b.x < 0f;
        }

        /// <summary>Whether segments ab and cd cross on the horizontal plane (touching counts).</summary>
        public static bool IsLineSegmentCross(Vector3 a, Vector3 b, Vector3 c, Vector3 d)
        {
            float d1 = Cross(c, d, a), d2 = Cross(c, d, b), d3 = Cross(a, b, c), d4 = Cross(a, b, d);
            if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0)))
                return true;
            return (IsEqualZero(d1) && OnSegment(c, d, a)) || (IsEqualZero(d2) && OnSegment(c, d, b))
                || (IsEqualZero(d3) && OnSegment(a, b, c)) || (IsEqualZero(d4) && OnSegment(a, b, d));
        }

        private static float Cross(Vector3 o, Vector3 p, Vector3 q)
        {
            return (p.x - o.x) * (q.z - o.z) - (p.z - o.z) * (q.x - o.x);
        }

        private static bool OnSegment(Vector3 p, Vector3 q, Vector3 r)
        {
            return Math.Min(p.x, q.x) - Epsilon <= r.x && r.x <= Math.Max(p.x, q.x) + Epsilon
                && Math.Min(p.z, q.z) - Epsilon <= r.z && r.z <= Math.Max(p.z, q.z) + Epsilon;
        }

        private static Vector3 ToLocal(Vector3 pos, Vector3 center, Quaternion rotation)
        {
            return Quaternion.Inverse(rotation) * (pos - center);
        }

        /// <summary>Whether pos lies inside the box (horizontally) of halfSize at center.</summary>
        public static bool IsInRect(Vector3 pos, Vector3 halfSize, Vector3 center, Quaternion rotation)
        {
            Vector3 local = ToLocal(pos, center, rotation);
            return Math.Abs(local.x) < halfSize.x && Math.Abs(local.z) < halfSize.z;
        }

        /// <summary>
        /// Whether pos lies inside the box at center: halfSize.x across, halfSize.y up and down
        /// and halfSize.z along the box's forward, edges inside.
        /// </summary>
        public static bool IsInRect3D(Vector3 pos, Vector3 center, Vector3 halfSize, Quaternion rotation)
        {
            Vector3 local = ToLocal(pos, center, rotation);
            return Math.Abs(local.x) <= halfSize.x && Math.Abs(local.y) <= halfSize.y && Math.Abs(local.z) <= halfSize.z;
        }

        /// <summary>Like IsInRect with the rectangle's y read along local z, its edges inside.</summary>
        public static bool IsInRectIncludeBorder(Vector3 pos, Rect rect, Vector3 offset, Quaternion rotation)
        {
            Vector3 local = ToLocal(pos, offset, rotation);
            return local.x >= rect.xMin && local.x <= rect.xMax && local.z >= rect.yMin && local.z <= rect.yMax;
        }

        /// <summary>Whether pos lies in the circle of diameter scale.x around center.</summary>
        public static bool IsInCircle(Vector3 pos, Vector3 scale, Vector3 center, Quaternion rotation)
        {
            float radius = scale.x * 0.5f;
            return Horizontal(pos - center).sqrMagnitude <= radius * radius;
        }

        /// <summary>Whether pos lies in the ellipse of diameters scale.x and scale.z around center.</summary>
        public static bool IsInEllipse(Vector3 pos, Vector3 scale, Vector3 center, Quaternion rotation)
        {
            Vector3 local = ToLocal(pos, center, rotation);
            float a = scale.x * 0.5f, b = scale.z * 0.5f;
            if (a <= 0f || b <= 0f)
                return false;
            return (local.x * local.x) / (a * a) + (local.z * local.z) / (b * b) <= 1f;
        }

        public static void SetLayerRecursive(Transform trans, int layer)
        {
            if (trans == null)
                return;
            trans.gameObject.layer = layer;
            for (int i = 0; i < trans.childCount; i++)
                SetLayerRecursive(trans.GetChild(i), layer);
        }
    }
}
