// Stands in for the Unity engine (UnityEngine.Mesh, CombineInstance, BoneWeight): vertex data kept, nothing drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0];
        int[] m_Triangles = new int[0];
        public Mesh() { }
        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = value ?? new Vector3[0]; RecalculateBounds(); } }
        public int vertexCount { get { return m_Vertices.Length; } }
        public int[] triangles { get { return (int[])m_Triangles.Clone(); } set { m_Triangles = value ?? new int[0]; } }
        public Vector3[] normals { get; set; }
        public Vector4[] tangents { get; set; }
        public Vector2[] uv { get; set; }
        public Vector2[] uv2 { get; set; }
        public Vector2[] uv3 { get; set; }
        public Vector2[] uv4 { get; set; }
        public Color[] colors { get; set; }
        public Color32[] colors32 { get; set; }
        public BoneWeight[] boneWeights { get; set; }
        public Matrix4x4[] bindposes { get; set; }
        public Bounds bounds { get; set; }
        public int subMeshCount { get; set; } = 1;
        public bool isReadable { get { return true; } }
        public Rendering.IndexFormat indexFormat { get; set; }
        public int blendShapeCount { get { return 0; } }
        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout) { m_Vertices = new Vector3[0]; m_Triangles = new int[0]; normals = null; uv = null; colors = null; colors32 = null; }
        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }
        public void GetVertices(List<Vector3> v) { v.Clear(); v.AddRange(m_Vertices); }
        public void SetNormals(List<Vector3> inNormals) { normals = inNormals.ToArray(); }
        public void SetTangents(List<Vector4> inTangents) { tangents = inTangents.ToArray(); }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
        public void SetColors(List<Color32> inColors) { colors32 = inColors.ToArray(); }
        public void SetUVs(int channel, List<Vector2> uvs) { if (channel == 0) uv = uvs.ToArray(); else if (channel == 1) uv2 = uvs.ToArray(); else if (channel == 2) uv3 = uvs.ToArray(); else uv4 = uvs.ToArray(); }
        public void SetUVs(int channel, List<Vector4> uvs) { }
        public void SetUVs(int channel, List<Vector3> uvs) { }
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); var a = channel == 0 ? uv : channel == 1 ? uv2 : channel == 2 ? uv3 : uv4; if (a != null) uvs.AddRange(a); }
        public void SetTriangles(int[] tris, int submesh) { m_Triangles = tris; }
        public void SetTriangles(List<int> tris, int submesh) { m_Triangles = tris.ToArray(); }
        public void SetTriangles(int[] tris, int submesh, bool calculateBounds) { m_Triangles = tris; }
        public void SetTriangles(List<int> tris, int submesh, bool calculateBounds) { m_Triangles = tris.ToArray(); }
        public int[] GetTriangles(int submesh) { return triangles; }
        public uint GetIndexCount(int submesh) { return (uint)m_Triangles.Length; }
        public uint GetIndexStart(int submesh) { return 0; }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) { m_Triangles = indices; }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds) { m_Triangles = indices; }
        public int[] GetIndices(int submesh) { return triangles; }
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(m_Vertices[0], Vector3.zero); foreach (var v in m_Vertices) b.Encapsulate(v); bounds = b;
        }
        public void RecalculateNormals() { normals = new Vector3[m_Vertices.Length]; }
        public void RecalculateTangents() { tangents = new Vector4[m_Vertices.Length]; }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
        public void Optimize() { }
        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) { CombineMeshes(combine, mergeSubMeshes, true); }
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new List<Vector3>(); var tris = new List<int>();
            foreach (var c in combine)
            {
                if (c.mesh == null) continue;
                int baseIndex = verts.Count;
                foreach (var v in c.mesh.m_Vertices) verts.Add(useMatrices ? c.transform.MultiplyPoint3x4(v) : v);
                foreach (var t in c.mesh.m_Triangles) tris.Add(baseIndex + t);
            }
            vertices = verts.ToArray(); triangles = tris.ToArray();
        }
        internal override Object CloneObject(Dictionary<Object, Object> map) { var m = (Mesh)base.CloneObject(map); m.m_Vertices = (Vector3[])m_Vertices.Clone(); m.m_Triangles = (int[])m_Triangles.Clone(); return m; }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
        public Vector4 lightmapScaleOffset { get; set; }
    }

    public struct BoneWeight
    {
        public float weight0 { get; set; }
        public float weight1 { get; set; }
        public float weight2 { get; set; }
        public float weight3 { get; set; }
        public int boneIndex0 { get; set; }
        public int boneIndex1 { get; set; }
        public int boneIndex2 { get; set; }
        public int boneIndex3 { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
        public Mesh mesh { get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; } set { m_Mesh = value; } }
    }
}
