// Stands in for the Unity engine (Graphics, GL, Gizmos, QualitySettings, RenderSettings, LightmapSettings, GeometryUtility): settings kept, nothing drawn.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Graphics
    {
        public static RenderBuffer activeColorBuffer { get { return new RenderBuffer(); } }
        public static RenderBuffer activeDepthBuffer { get { return new RenderBuffer(); } }
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, Material mat, int pass) { }
        public static void Blit(Texture source, RenderTexture dest, Vector2 scale, Vector2 offset) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex) { }
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer) { }
        public static void DrawMeshNow(Mesh mesh, Matrix4x4 matrix) { }
        public static void DrawMeshNow(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices) { }
        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, int layer) { }
        public static void DrawTexture(Rect screenRect, Texture texture) { }
        public static void DrawTexture(Rect screenRect, Texture texture, Material mat) { }
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { }
        public static void SetRenderTarget(RenderTexture rt) { RenderTexture.active = rt; }
        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { }
        public static void CopyTexture(Texture src, Texture dst) { }
        public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip) { }
        public static void ClearRandomWriteTargets() { }
    }

    public sealed class GL
    {
        public const int TRIANGLES = 4, TRIANGLE_STRIP = 5, QUADS = 7, LINES = 1, LINE_STRIP = 2;
        public static bool sRGBWrite { get; set; }
        public static bool invertCulling { get; set; }
        public static bool wireframe { get; set; }
        public static Matrix4x4 modelview { get; set; } = Matrix4x4.identity;
        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void LoadIdentity() { }
        public static void LoadPixelMatrix() { }
        public static void LoadProjectionMatrix(Matrix4x4 mat) { }
        public static void MultMatrix(Matrix4x4 m) { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void Vertex3(float x, float y, float z) { }
        public static void Vertex(Vector3 v) { }
        public static void TexCoord2(float x, float y) { }
        public static void TexCoord(Vector3 v) { }
        public static void Color(Color c) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth) { }
        public static void Viewport(Rect pixelRect) { }
        public static void Flush() { }
        public static void IssuePluginEvent(IntPtr callback, int eventID) { }
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
    }

    public class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation) { }
        public static void DrawMesh(Mesh mesh, Vector3 position) { }
        public static void DrawWireMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) { }
        public static void DrawIcon(Vector3 center, string name) { }
        public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
        public static void DrawFrustum(Vector3 center, float fov, float maxRange, float minRange, float aspect) { }
        public static void DrawGUITexture(Rect screenRect, Texture texture) { }
    }

    public sealed class QualitySettings
    {
        static int s_Level = 0;
        public static string[] names { get { return new[] { "Default" }; } }
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
        public static void IncreaseLevel() { }
        public static void DecreaseLevel() { }
        public static int pixelLightCount { get; set; } = 4;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static ShadowProjection shadowProjection { get; set; }
        public static int shadowCascades { get; set; } = 1;
        public static float shadowDistance { get; set; } = 50f;
        public static ShadowResolution shadowResolution { get; set; }
        public static ShadowmaskMode shadowmaskMode { get; set; }
        public static float shadowNearPlaneOffset { get; set; } = 3f;
        public static float shadowCascade2Split { get; set; }
        public static Vector3 shadowCascade4Split { get; set; }
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; }
        public static int antiAliasing { get; set; }
        public static bool softParticles { get; set; }
        public static bool softVegetation { get; set; }
        public static bool realtimeReflectionProbes { get; set; }
        public static bool billboardsFaceCameraPosition { get; set; }
        public static int vSyncCount { get; set; }
        public static int maxQueuedFrames { get; set; } = 2;
        public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;
        public static SkinWeights skinWeights { get; set; } = SkinWeights.FourBones;
        public static float resolutionScalingFixedDPIFactor { get; set; } = 1f;
        public static bool streamingMipmapsActive { get; set; }
        public static float streamingMipmapsMemoryBudget { get; set; } = 512f;
        public static int particleRaycastBudget { get; set; }
        public static int asyncUploadTimeSlice { get; set; }
        public static int asyncUploadBufferSize { get; set; }
        public static ColorSpace activeColorSpace { get { return ColorSpace.Gamma; } }
        public static ColorSpace desiredColorSpace { get { return ColorSpace.Gamma; } }
    }
    public enum ShadowmaskMode { Shadowmask, DistanceShadowmask }

    public sealed class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get; set; } = Color.gray;
        public static Color ambientSkyColor { get; set; } = Color.gray;
        public static Color ambientEquatorColor { get; set; } = Color.gray;
        public static Color ambientGroundColor { get; set; } = Color.gray;
        public static float ambientIntensity { get; set; } = 1f;
        public static Rendering.SphericalHarmonicsL2 ambientProbe { get; set; }
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
        public static Color subtractiveShadowColor { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static int defaultReflectionResolution { get; set; } = 128;
        public static Cubemap customReflection { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static int reflectionBounces { get; set; } = 1;
        public static float haloStrength { get; set; }
        public static float flareStrength { get; set; } = 1f;
        public static float flareFadeSpeed { get; set; } = 3f;
    }

    public sealed class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public Texture2D lightmapDir { get; set; }
        public Texture2D shadowMask { get; set; }
        public Texture2D lightmapLight { get { return lightmapColor; } set { lightmapColor = value; } }
        public Texture2D lightmapFar { get { return lightmapColor; } set { lightmapColor = value; } }
        public Texture2D lightmapNear { get { return lightmapDir; } set { lightmapDir = value; } }
    }
    public enum LightmapsMode { NonDirectional, CombinedDirectional }
    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; }
        public static LightProbes lightProbes { get; set; }
    }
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
        public static void Combine(GameObject staticBatchRoot) { }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }
}

namespace UnityEngine.Rendering
{
    public struct SphericalHarmonicsL2
    {
        float[] m_C;
        public float this[int rgb, int coefficient] { get { return m_C == null ? 0f : m_C[rgb * 9 + coefficient]; } set { if (m_C == null) m_C = new float[27]; m_C[rgb * 9 + coefficient] = value; } }
        public void Clear() { m_C = null; }
        public void AddAmbientLight(Color color) { this[0, 0] += color.r; this[1, 0] += color.g; this[2, 0] += color.b; }
    }
}
