using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A UI graphic that draws a mesh in the canvas, in the graphic's colour; without a mesh it draws
/// its rectangle.
/// </summary>
public class UIMesh : MaskableGraphic
{
    public Mesh mesh;

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        if (mesh == null)
        {
            base.OnPopulateMesh(vh);
            return;
        }
        vh.Clear();
        Vector3[] vertices = mesh.vertices;
        Vector2[] uv = mesh.uv;
        for (int i = 0; i < vertices.Length; i++)
        {
            vh.AddVert(vertices[i], color, uv != null && i < uv.Length ? uv[i] : Vector2.zero);
        }
        int[] triangles = mesh.triangles;
        for (int i = 0; i + 2 < triangles.Length; i += 3)
        {
            vh.AddTriangle(triangles[i], triangles[i + 1], triangles[i + 2]);
        }
    }
}
