// Stands in for the Unity engine (Graphics, GL, Gizmos, QualitySettings, RenderSettings, LightmapSettings, GeometryUtility): settings kept, nothing drawn.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Graphics
    {
        /// <summary>
        /// Every Blit overload has an empty body in this stub, so dest keeps its contents and no
        /// material pass runs. In Unity, Blit copies source into dest through a shader.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, Material mat, int pass) { }
        public static void Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset) { }
        /// <summary>
        /// DrawMesh and DrawMeshInstanced draw nothing here. In Unity they queue the mesh for
        /// rendering in the current frame.
        /// </summary>
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer) { }
        /// <summary>
        /// The buffer's recorded commands are ignored here. Unity executes them right away.
        /// </summary>
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { }
        public static void SetRenderTarget(RenderTexture rt) { RenderTexture.active = rt; }
        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { }
    }

    public sealed class GL
    {
        public const int TRIANGLES = 4, TRIANGLE_STRIP = 5, QUADS = 7, LINES = 1, LINE_STRIP = 2;
        public static bool wireframe { get; set; }
        public static void PushMatrix() { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex(Vector3 v) { }
        public static void TexCoord2(float x, float y) { }
        public static void Color(Color c) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth) { }
        public static void Viewport(Rect pixelRect) { }
        public static void Flush() { }
        /// <summary>
        /// Returns proj unchanged. Unity adjusts the matrix to the graphics API's clip-space and
        /// depth conventions, and may flip it vertically when rendering into a texture.
        /// </summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
    }

    public class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMesh(Mesh mesh, Vector3 position) { }
    }

    public sealed class QualitySettings
    {
        static int s_Level = 0;
        /// <summary>
        /// Always a one-item list in this stub. Unity returns the names of the quality levels set
        /// up in the project.
        /// </summary>
        public static string[] names { get { return new[] { "Default" }; } }
        /// <summary>
        /// Only records the index. pixelLightCount, shadows, antiAliasing and the rest keep their
        /// values, whereas Unity applies the chosen level's settings.
        /// </summary>
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        public static int pixelLightCount { get; set; } = 4;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static int antiAliasing { get; set; }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;
        public static bool streamingMipmapsActive { get; set; }
        public static int particleRaycastBudget { get; set; }
    }

    public sealed class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get; set; } = Color.gray;
        public static Color ambientSkyColor { get; set; } = Color.gray;
        public static Color ambientEquatorColor { get; set; } = Color.gray;
        public static Color ambientGroundColor { get; set; } = Color.gray;
        public static float ambientIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static Cubemap customReflection { get; set; }
    }

    public sealed class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
    }
    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightProbes lightProbes { get; set; }
    }
    /// <summary>
    /// Always 0 in this stub. Unity reports how many light probes the loaded lighting data holds.
    /// </summary>
    public sealed class LightProbes : Object { public int count { get { return 0; } } }

    public sealed class GeometryUtility
    {
        public static Plane[] CalculateFrustumPlanes(Camera camera) { return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix); }
        public static Plane[] CalculateFrustumPlanes(Matrix4x4 m)
        {
            var p = new Plane[6]; CalculateFrustumPlanes(m, p); return p;
        }
        public static void CalculateFrustumPlanes(Camera camera, Plane[] planes) { CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix, planes); }
        public static void CalculateFrustumPlanes(Matrix4x4 m, Plane[] planes)
        {
            Vector4 r0 = m.GetRow(0), r1 = m.GetRow(1), r2 = m.GetRow(2), r3 = m.GetRow(3);
            Vector4[] eq = { r3 + r0, r3 - r0, r3 + r1, r3 - r1, r3 + r2, r3 - r2 };
            for (int i = 0; i < 6; i++) { var n = new Vector3(eq[i].x, eq[i].y, eq[i].z); float l = n.magnitude; planes[i] = new Plane(n, l > 0 ? eq[i].w / l : 0); }
        }
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (var p in planes)
            {
                var n = p.normal; var c = bounds.center; var e = bounds.extents;
                float r = e.x * Mathf.Abs(n.x) + e.y * Mathf.Abs(n.y) + e.z * Mathf.Abs(n.z);
                if (p.GetDistanceToPoint(c) + r < 0f) return false;
            }
            return true;
        }
    }

    public sealed class StaticBatchingUtility
    {
        /// <summary>
        /// Only marks each MeshRenderer as part of a static batch, so isPartOfStaticBatch turns
        /// true. No meshes are merged, while Unity builds combined batch meshes.
        /// </summary>
        public static void Combine(GameObject staticBatchRoot) { foreach (var r in staticBatchRoot.GetComponentsInChildren<MeshRenderer>(true)) r.m_StaticBatched = true; }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { foreach (var go in gos) { var r = go != null ? go.GetComponent<MeshRenderer>() : null; if (r != null) r.m_StaticBatched = true; } }
    }
}

namespace UnityEngine.Rendering
{
    public struct SphericalHarmonicsL2
    {
        float[] m_C;
        public void Clear() { m_C = null; }
    }
}
