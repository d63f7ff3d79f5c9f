// Stand-in for ProBuilder 2's mesh types (ProBuilder2.Common: pb_Object, pb_Face, pb_ShapeGenerator, pb_Constant, Axis): a plane of quads with face colours and materials.
using UnityEngine;

namespace ProBuilder2.Common
{
    /// <summary>
    /// Builds only arrays. PlaneGenerator gives every quad four vertices of its own and a face
    /// listing them, with no shared vertices, Mesh or renderer. ToMesh, Refresh and RefreshColors
    /// are empty here, unlike ProBuilder, where they write the faces and colours into the object's
    /// mesh.
    /// </summary>
    public enum Axis { Right, Left, Up, Down, Forward, Backward }

    public class pb_Face
    {
        public int[] distinctIndices;
        public Color color = Color.white;
        public Material material;
    }

    public static class pb_Constant
    {
        private static Material defaultMaterial;
        public static Material DefaultMaterial { get { return defaultMaterial ?? (defaultMaterial = new Material(Shader.Find("Standard"))); } }
    }

    public class pb_Object : MonoBehaviour
    {
        public pb_Face[] faces = new pb_Face[0];
        public Vector3[] vertices = new Vector3[0];

        public void SetFaceMaterial(pb_Face[] faces, Material material) { foreach (var f in faces) f.material = material; }
        public void SetFaceColor(pb_Face face, Color color) { face.color = color; }
        public void ToMesh() { }
        public void Refresh() { }
        public void RefreshColors() { }
    }

    public static class pb_ShapeGenerator
    {
        // A width by height plane centred on the origin, cut into (widthCuts + 1) by (heightCuts + 1) quads.
        public static pb_Object PlaneGenerator(float width, float height, int widthCuts, int heightCuts, Axis axis, bool smooth)
        {
            int w = widthCuts + 1, h = heightCuts + 1;
            var verts = new Vector3[w * h * 4];
            var faces = new pb_Face[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int f = y * w + x, v = f * 4;
                    float x0 = width * x / w - width / 2, x1 = width * (x + 1) / w - width / 2;
                    float y0 = height * y / h - height / 2, y1 = height * (y + 1) / h - height / 2;
                    verts[v] = Orient(x0, y0, axis); verts[v + 1] = Orient(x1, y0, axis);
                    verts[v + 2] = Orient(x0, y1, axis); verts[v + 3] = Orient(x1, y1, axis);
                    faces[f] = new pb_Face { distinctIndices = new[] { v, v + 1, v + 2, v + 3 } };
                }
            var pb = new GameObject("Plane").AddComponent<pb_Object>();
            pb.vertices = verts;
            pb.faces = faces;
            return pb;
        }

        static Vector3 Orient(float a, float b, Axis axis)
        {
            switch (axis)
            {
                case Axis.Up: case Axis.Down: return new Vector3(a, 0f, b);
                case Axis.Right: case Axis.Left: return new Vector3(0f, b, a);
                default: return new Vector3(a, b, 0f);
            }
        }
    }
}
