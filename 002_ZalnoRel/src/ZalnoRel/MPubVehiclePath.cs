/*
 * Holds a path as three per-axis curves over time plus a duration, and draws it in the editor as a
 * red polyline.
 */
using Lib.Core;
using MoonCommonLib;
using UnityEngine;

/// <summary>
/// 公共载具的路径
/// </summary>
namespace ZalnoRel
{
    public class MPubVehiclePath : MonoBehaviour
    {
        public float Duration = 0;
        public AnimationCurve CurveX = AnimationCurve.Linear(0, 0, 1, 1);
        public AnimationCurve CurveY = AnimationCurve.Linear(0, 0, 1, 1);
        public AnimationCurve CurveZ = AnimationCurve.Linear(0, 0, 1, 1);

        private Vector3[] gizmosPoints = null;
        private void OnDrawGizmos()
        {
            if (!Application.isEditor)
            {
                return;
            }

            float deltaTime = 0.05f;
            // Samples every 0.05 seconds. A Duration of 2 gives 40 points at times 0 to 1.95, and
            // a Duration of 0 draws nothing.
            int findCount = Mathf.CeilToInt(Duration / deltaTime);
            // The buffer is reused across draws and only reallocated when it is too small.
            if (gizmosPoints == null || gizmosPoints.Length < findCount)
            {
                gizmosPoints = new Vector3[findCount];
            }

            Gizmos.color = Color.red;
            for (int i = 0; i < findCount; i++)
            {
                gizmosPoints[i] = new Vector3(
                    CurveX.Evaluate(i * deltaTime),
                    CurveY.Evaluate(i * deltaTime),
                    CurveZ.Evaluate(i * deltaTime)
                    );
            }
            for (int i = 1; i < findCount; i++)
            {
                Gizmos.DrawLine(gizmosPoints[i - 1], gizmosPoints[i]);
            }
        }
    }
}
