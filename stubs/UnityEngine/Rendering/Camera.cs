// Stands in for the Unity engine (UnityEngine.Camera): projection math for real, nothing rendered.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        public static CameraCallback onPreCull, onPreRender, onPostRender;
        static List<Camera> s_Cameras { get { var r = new List<Camera>(); foreach (var go in GameObject.s_All) foreach (var c in go.m_Components) { var cam = c as Camera; if (cam != null && !cam.m_Destroyed) r.Add(cam); } return r; } }
        readonly List<KeyValuePair<CameraEvent, CommandBuffer>> m_Buffers = new List<KeyValuePair<CameraEvent, CommandBuffer>>();

        public static Camera main { get { foreach (var c in s_Cameras) if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c; return null; } }
        public static Camera current { get { return main; } }
        public static Camera[] allCameras { get { return s_Cameras.FindAll(c => c && c.isActiveAndEnabled).ToArray(); } }
        public static int allCamerasCount { get { return allCameras.Length; } }
        public static int GetAllCameras(Camera[] cameras) { var a = allCameras; Array.Copy(a, cameras, Math.Min(a.Length, cameras.Length)); return Math.Min(a.Length, cameras.Length); }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get { var r = rect; return new Rect(r.x * pixelWidth, r.y * pixelHeight, r.width * pixelWidth, r.height * pixelHeight); } set { } }
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public float aspect { get { return m_Aspect > 0f ? m_Aspect : pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; } set { m_Aspect = value; } }
        float m_Aspect;
        public void ResetAspect() { m_Aspect = 0f; }
        public RenderTexture targetTexture { get; set; }
        public int targetDisplay { get; set; }
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; } = true;
        public bool hdr { get { return allowHDR; } set { allowHDR = value; } }
        public bool useOcclusionCulling { get; set; } = true;
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public RenderingPath actualRenderingPath { get { return RenderingPath.Forward; } }
        public OpaqueSortMode opaqueSortMode { get; set; }
        public TransparencySortMode transparencySortMode { get; set; }
        public bool forceIntoRenderTexture { get; set; }
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public Vector3 velocity { get { return Vector3.zero; } }
        public bool stereoEnabled { get { return false; } }
        public Matrix4x4 worldToCameraMatrix
        {
            get { return m_WorldToCamera ?? Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; }
            set { m_WorldToCamera = value; }
        }
        Matrix4x4? m_WorldToCamera, m_Projection;
        public void ResetWorldToCameraMatrix() { m_WorldToCamera = null; }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }
        public Matrix4x4 projectionMatrix
        {
            get { return m_Projection ?? (orthographic ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane)); }
            set { m_Projection = value; }
        }
        public Matrix4x4 nonJitteredProjectionMatrix { get { return projectionMatrix; } set { } }
        public void ResetProjectionMatrix() { m_Projection = null; }
        public Matrix4x4 previousViewProjectionMatrix { get { return projectionMatrix * worldToCameraMatrix; } }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var c = worldToCameraMatrix.MultiplyPoint(p);
            var v = projectionMatrix * new Vector4(c.x, c.y, c.z, 1f);
            float w = v.w == 0f ? 1f : v.w;
            return new Vector3(v.x / w * 0.5f + 0.5f, v.y / w * 0.5f + 0.5f, -c.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            var inv = (projectionMatrix * worldToCameraMatrix).inverse;
            var ndc = new Vector3(p.x * 2f - 1f, p.y * 2f - 1f, 0.95f);
            var far = inv.MultiplyPoint(ndc);
            var origin = orthographic ? inv.MultiplyPoint(new Vector3(ndc.x, ndc.y, -1f)) : transform.position;
            var dir = (far - origin).normalized;
            float along = Vector3.Dot(dir, transform.forward);
            return orthographic ? origin + transform.forward * (p.z - nearClipPlane) : origin + dir * (along != 0f ? p.z / along : p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { var v = WorldToViewportPoint(p); var r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(ScreenToViewportPoint(p)); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.width > 0 ? (p.x - r.x) / r.width : 0f, r.height > 0 ? (p.y - r.y) / r.height : 0f, p.z); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z); }
        public Ray ViewportPointToRay(Vector3 p) { var a = ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)); var b = ViewportToWorldPoint(new Vector3(p.x, p.y, farClipPlane)); return new Ray(a, b - a); }
        public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(ScreenToViewportPoint(p)); }
        public void CalculateFrustumCorners(Rect viewport, float z, MonoOrStereoscopicEye eye, Vector3[] outCorners)
        {
            float h = orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad), w = h * aspect;
            outCorners[0] = new Vector3(-w, -h, z); outCorners[1] = new Vector3(-w, h, z); outCorners[2] = new Vector3(w, h, z); outCorners[3] = new Vector3(w, -h, z);
        }
        public enum MonoOrStereoscopicEye { Left, Right, Mono }
        public enum StereoscopicEye { Left, Right }

        public void Render() { }
        public void RenderWithShader(Shader shader, string replacementTag) { }
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void ResetReplacementShader() { }
        public bool RenderToCubemap(Cubemap cubemap) { return false; }
        public bool RenderToCubemap(RenderTexture cubemap, int faceMask) { return false; }
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; orthographic = other.orthographic; orthographicSize = other.orthographicSize;
            depth = other.depth; cullingMask = other.cullingMask; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor; rect = other.rect; targetTexture = other.targetTexture;
            transform.SetPositionAndRotation(other.transform.position, other.transform.rotation);
        }
        public void SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer) { }
        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.Add(new KeyValuePair<CameraEvent, CommandBuffer>(evt, buffer)); }
        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.RemoveAll(p => p.Key == evt && p.Value == buffer); }
        public void RemoveCommandBuffers(CameraEvent evt) { m_Buffers.RemoveAll(p => p.Key == evt); }
        public void RemoveAllCommandBuffers() { m_Buffers.Clear(); }
        public CommandBuffer[] GetCommandBuffers(CameraEvent evt) { return m_Buffers.FindAll(p => p.Key == evt).ConvertAll(p => p.Value).ToArray(); }
        public int commandBufferCount { get { return m_Buffers.Count; } }
    }

    public enum TransparencySortMode { Default, Perspective, Orthographic, CustomAxis }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public float shadowBias { get; set; } = 0.05f;
        public float shadowNormalBias { get; set; } = 0.4f;
        public LightShadowResolution shadowResolution { get; set; }
        public int cullingMask { get; set; } = -1;
        public Texture cookie { get; set; }
        public float cookieSize { get; set; } = 10f;
        public Flare flare { get; set; }
        public LightRenderMode renderMode { get; set; }
        public float colorTemperature { get; set; } = 6570f;
        public LightBakingOutput bakingOutput { get; set; }
        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer) { }
        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer) { }
        public void RemoveAllCommandBuffers() { }
    }
    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
    public struct LightBakingOutput { public bool isBaked; public LightmapBakeType lightmapBakeType; }
    public enum LightmapBakeType { Realtime = 4, Baked = 2, Mixed = 1 }

    public sealed class Flare : Object { }
    public sealed class LensFlare : Behaviour { public Flare flare { get; set; } public float brightness { get; set; } = 1f; public Color color { get; set; } = Color.white; public float fadeSpeed { get; set; } = 3f; }
    public sealed class FlareLayer : Behaviour { }
    public sealed class Skybox : Behaviour { public Material material { get; set; } }
    public sealed class Projector : Behaviour
    {
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100f;
        public float fieldOfView { get; set; } = 30f;
        public float aspectRatio { get; set; } = 1f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 10f;
        public int ignoreLayers { get; set; }
        public Material material { get; set; }
    }
    public struct LOD
    {
        public LOD(float screenRelativeTransitionHeight, Renderer[] renderers) { this.screenRelativeTransitionHeight = screenRelativeTransitionHeight; this.renderers = renderers; fadeTransitionWidth = 0f; }
        public float screenRelativeTransitionHeight;
        public float fadeTransitionWidth;
        public Renderer[] renderers;
    }
    public class LODGroup : Component
    {
        LOD[] m_Lods = new LOD[0];
        public bool enabled { get; set; } = true;
        public int lodCount { get { return m_Lods.Length; } }
        public float size { get; set; } = 1f;
        public Vector3 localReferencePoint { get; set; }
        public bool animateCrossFading { get; set; }
        public LODFadeMode fadeMode { get; set; }
        public LOD[] GetLODs() { return (LOD[])m_Lods.Clone(); }
        public void SetLODs(LOD[] lods) { m_Lods = (LOD[])lods.Clone(); }
        public void RecalculateBounds() { }
        public void ForceLOD(int index) { }
        public static float crossFadeAnimationDuration { get; set; } = 0.5f;
    }
    public enum LODFadeMode { None, CrossFade, SpeedTree }
}
