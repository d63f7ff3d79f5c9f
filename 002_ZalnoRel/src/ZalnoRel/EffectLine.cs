/*
 * Stretches every LineRenderer under this object between two world points, giving each one exactly
 * two points.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>A line effect drawn between two points by the LineRenderers under it (MFx.SetPosition).</summary>
    public class EffectLine : MonoBehaviour
    {
        private LineRenderer[] _lines = null;

        public void SetPosition(Vector3 start, Vector3 end)
        {
            // Renderers are found once, inactive ones included, and then cached, so renderers
            // added later are not picked up.
            if (_lines == null) _lines = GetComponentsInChildren<LineRenderer>(true);
            for (int i = 0; i < _lines.Length; i++)
            {
                LineRenderer line = _lines[i];
                if (!line) continue;
                line.useWorldSpace = true;
                line.positionCount = 2;
                line.SetPosition(0, start);
                line.SetPosition(1, end);
            }
        }
    }
}
