using System.Text;
using UnityEngine;

namespace ZenteVio
{
    /// <summary>
    /// Scene hierarchy helpers.
    /// </summary>
    public static class FindHelper
    {
        /// <summary>"Parent/Child/Leaf" from the top (or below root, which is named when includeRoot).</summary>
        public static string GetGameObjectPath(Transform transform, Transform root = null, bool includeRoot = false)
        {
            if (transform == null)
                return string.Empty;
            var sb = new StringBuilder(transform.name);
            for (var t = transform.parent; t != null; t = t.parent)
            {
                if (t == root && !includeRoot)
                    break;
                sb.Insert(0, '/').Insert(0, t.name);
                if (t == root)
                    break;
            }
            return sb.ToString();
        }
    }
}
