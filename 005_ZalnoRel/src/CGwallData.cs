/*
 * Draws editor gizmos that preview a wall of width Width and height Heigh along the transform's
 * children, which act as the control points. OnDrawGizmos picks the layout from lineType: a cube
 * at each child for Point, or one box per consecutive pair of children for Segment and Ring, with
 * Ring adding a closing box from the last child back to the first. DrawBox lengthens each box at a
 * corner so that adjacent boxes meet. Because of ExecuteInEditMode, the gizmos also update while
 * editing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CGwallData : MonoBehaviour
{
    public enum LineType : byte
    {
        Segment = 0,
        Ring = 1,
        Point = 2,
    }

    public enum Mode : byte
    {
        DoNothing = 0,
        Draw = 1,
        Edit = 2,
    }

    #region Properties
    public float Width = 2;
    public float Heigh = 10;

    public Mode mode;
    public LineType lineType;

    private float pointTime = 0;
    #endregion
    #region Interface
    void OnDrawGizmos()
    {
        // DoNothing hides every gizmo; Draw draws in red and Edit in cyan.
        if (mode == Mode.DoNothing)
            return;

        Gizmos.color = mode == Mode.Draw ? Color.red : Color.cyan;

        // A single child has no pair to join, so it gets a cube even when lineType is Segment or
        // Ring.
        if (transform.childCount == 1)
        {
            Gizmos.DrawWireCube(transform.GetChild(0).position, new Vector3(Width, Heigh, Width));
        }

        if (lineType == LineType.Point)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                Gizmos.DrawWireCube(transform.GetChild(i).position, new Vector3(Width, Heigh, Width));
            }
        }
        else
        {
            // Starts at 1 because each box joins child i-1 to child i.
            for (int i = 1; i < transform.childCount; i++)
            {
                DrawBox(i, transform.childCount, transform);
            }

            if (lineType == LineType.Ring && transform.childCount > 1)
            {
                // Index 0 wraps p1 to the last child, so this box closes the ring.
                DrawBox(0, transform.childCount, transform);
            }
        }
        // Resets the shared Gizmos color so later gizmo drawing does not inherit red or cyan.
        Gizmos.color = Color.white;
    }
    #endregion
    /// <summary>
    /// Box from child i-1 (p1) to child i (p2); the neighbours on either side give the corner
    /// angles, with indices wrapped modulo totalCount.
    /// </summary>
    void DrawBox(int i, int totalCount, Transform transform)
    {
        Vector3 p1_pre = transform.GetChild((i - 2 + totalCount) % totalCount).position;
        Vector3 p1 = transform.GetChild((i - 1 + totalCount) % totalCount).position;
        Vector3 p2 = transform.GetChild(i).position;
        Vector3 p2_next = transform.GetChild((i + 1) % totalCount).position;

        Vector3 v1_pre = p1_pre - p1;
        Vector3 v1 = p2 - p1;
        Vector3 v2 = p1 - p2;
        Vector3 v2_next = p2_next - p2;

        float r1 = 0.0f, r2 = 0.0f;
        if (totalCount > 2)
        {
            float d1 = Vector3.Angle(v1_pre.normalized, v1.normalized);
            float d2 = Vector3.Angle(v2.normalized, v2_next.normalized);

            if (d1 > 180)
            {
                d1 = 0;
            }

            if (d2 > 180)
            {
                d2 = 0;
            }

            // Converts the corner angle into half of its supplement, and r is how far the box runs
            // past the point. Example at a right angle with Width 2: d=90 gives 45°, and
            // tan(45°)·1 gives r=1. A straight run gives d=180, then 0, then r=0.
            d1 = (180 - d1) / 2;
            d2 = (180 - d2) / 2;
            d1 = d1 * Mathf.Deg2Rad;
            d2 = d2 * Mathf.Deg2Rad;

            // Above this bound no extension is applied, so sharp corners get r=0.
            if (d1 < 0.83880526f)
                r1 = Width / 2 * Mathf.Tan(d1);

            if (d2 < 0.83880526f)
                r2 = Width / 2 * Mathf.Tan(d2);
        }

        // In an open line the first and last points have no real neighbour, and the wrapped index
        // would reach the far end, so those ends are not extended.
        if (lineType == LineType.Segment)
        {
            if (i == 1)
            {
                r1 = 0;
            }

            if (i == totalCount - 1)
            {
                r2 = 0;
            }
        }

        Gizmos.color = Color.cyan;
        // The cyan lines show how far each end was extended.
        Gizmos.DrawLine(p1, p1 + r1 * v2.normalized);
        Gizmos.DrawLine(p2, p2 + r2 * v1.normalized);

        Gizmos.color = mode == Mode.Draw ? Color.red : Color.cyan;

        // The box is centred between the two extended endpoints, so its length v1.magnitude+r1+r2
        // covers both extensions.
        Vector3 position = (p1 +  r1 * v2.normalized + p2 +  r2 * v1.normalized) / 2;

        // Skips coincident points, where LookRotation would get a zero vector.
        if (v2.magnitude > 0)
        {
            // Saves the gizmo matrix so the TRS transform does not carry over to later drawing.
            Matrix4x4 temp = Gizmos.matrix;

            Gizmos.matrix = Matrix4x4.TRS(position, Quaternion.LookRotation(v2, Vector3.up), Vector3.one);

            Gizmos.DrawWireCube(Vector3.zero, new Vector3(Width, Heigh, v1.magnitude + (r1 + r2)));

            Gizmos.matrix = temp;
        }
    }
}
