/*
 * Draws a filled polygon, as in a radar chart: each entry of values sets how far its vertex sits
 * along a spoke, as a fraction of the ellipse inscribed in the rect. Spokes are spaced evenly by
 * angle, starting at angleOffset degrees. Every edge becomes a quad with two corners at the
 * origin, so the shape is built as a fan of triangles around the pivot. SetValueByIndex changes
 * one entry and requests a mesh rebuild.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MUISetPolygon : MaskableGraphic
    {
        [Range(0f, 360f)]
        public float angleOffset = 0;
        /// <summary>
        /// The Range attribute on an array limits each element in the inspector.
        /// </summary>
        [Range(0f, 1f)]
        public float[] values;

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            // Half-width and half-height act as the ellipse radii around the local origin, which
            // is the pivot.
            Vector2 size = GetComponent<RectTransform>().rect.size / 2;
            vh.Clear();
            // An empty array draws nothing, and a null array makes this throw.
            int values_count = values.Length;
            for (int i = 0; i < values_count; i++)
            {
                Vector2 p1 = GetPoint(size, i) * values[i];
                Vector2 p2 = Vector2.zero;
                Vector2 p3 = Vector2.zero;
                // The last vertex pairs with index 0, which closes the polygon.
                Vector2 p4 = i + 1 >= values_count ? GetPoint(size, 0) * values[0] : GetPoint(size, i + 1) * values[i + 1];
                // With both middle corners at the origin, the quad's two triangles become one
                // degenerate triangle plus one wedge from p1 to p4.
                vh.AddUIVertexQuad(GetQuad(p1, p2, p3, p4));
            }

        }

        private Vector2 GetPoint(Vector2 size, int i)
        {
            int values_count = values.Length;
            // For example, with 5 values and offset 90, index 0 sits at 90° and index 1 at 162°.
            float angle = (360f / values_count) * i + angleOffset;
            var sin = Mathf.Sin((angle) * Mathf.Deg2Rad);
            var cos = Mathf.Cos(angle * Mathf.Deg2Rad);
            // For a 200x100 rect at angle 0, this returns (100,0), before the value scaling.
            return new Vector2(size.x * cos, size.y * sin);
        }

        public void SetValueByIndex(int index, float indexValue)
        {
            // Null arrays or out-of-range indices are ignored without error.
            if (values != null && index >= 0 && index < values.Length)
            {
                values[index] = indexValue;
                // The new vertex is drawn when the canvas next rebuilds and calls OnPopulateMesh.
                SetVerticesDirty();
            }
        }


        /// <summary>
        /// Reads exactly four points, and every vertex takes the graphic's color.
        /// </summary>
        private UIVertex[] GetQuad(params Vector2[] vertPos)
        {
            UIVertex[] verts = new UIVertex[4];
            Vector2[] uvs = new Vector2[4];
            uvs[0] = new Vector2(0f, 0f);
            uvs[1] = new Vector2(0f, 1f);
            uvs[2] = new Vector2(1f, 0f);
            uvs[3] = new Vector2(1f, 1f);
            for (int i = 0; i < 4; i++)
            {
                UIVertex verttext = UIVertex.simpleVert;
                verttext.color = color;
                verttext.position = vertPos[i];
                verttext.uv0 = uvs[i];
                verts[i] = verttext;
            }
            return verts;
        }

    }
}
