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
        static List<Camera> AllCameras { get { var r = new List<Camera>(); foreach (var go in GameObject.s_All) foreach (var c in go.m_Components) { var cam = c as Camera; if (cam != null && !cam.m_Destroyed) r.Add(cam); } return r; } }
        readonly List<KeyValuePair<CameraEvent, CommandBuffer>> m_Buffers = new List<KeyValuePair<CameraEvent, CommandBuffer>>();

        public static Camera main { get { foreach (var c in AllCameras) if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c; return null; } }
        /// <summary>
        /// Unlike Unity, where current is the camera being rendered and is null outside rendering,
        /// this stub always returns main.
        /// </summary>
        public static Camera current { get { return main; } }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        /// <summary>
        /// The setter ignores its value, while in Unity setting pixelRect changes the camera's
        /// rect.
        /// </summary>
        public Rect pixelRect { get { var r = rect; return new Rect(r.x * pixelWidth, r.y * pixelHeight, r.width * pixelWidth, r.height * pixelHeight); } set { } }
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public float aspect { get { return m_Aspect > 0f ? m_Aspect : pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; } set { m_Aspect = value; } }
        float m_Aspect;
        public RenderTexture targetTexture { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        /// <summary>
        /// Always zero here, while Unity reports how fast the camera moves.
        /// </summary>
        public Vector3 velocity { get { return Vector3.zero; } }
        public Matrix4x4 worldToCameraMatrix
        {
            get { return m_WorldToCamera ?? Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; }
            set { m_WorldToCamera = value; }
        }
        Matrix4x4? m_WorldToCamera, m_Projection;
        public Matrix4x4 projectionMatrix
        {
            get { return m_Projection ?? (orthographic ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane)); }
            set { m_Projection = value; }
        }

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
        public Ray ViewportPointToRay(Vector3 p) { var a = ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)); var b = ViewportToWorldPoint(new Vector3(p.x, p.y, farClipPlane)); return new Ray(a, b - a); }
        public Ray ScreenPointToRay(Vector3 p) { return ViewportPointToRay(ScreenToViewportPoint(p)); }

        /// <summary>
        /// Render, SetReplacementShader and ResetReplacementShader do nothing in this stub, while
        /// Unity renders the camera at once or swaps the shaders used for it.
        /// </summary>
        public void Render() { }
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void ResetReplacementShader() { }
        /// <summary>
        /// Unity's CopyFrom also copies the other camera's layer culling distances, but this stub
        /// leaves layerCullDistances as they were.
        /// </summary>
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; orthographic = other.orthographic; orthographicSize = other.orthographicSize;
            depth = other.depth; cullingMask = other.cullingMask; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor; rect = other.rect; targetTexture = other.targetTexture;
            transform.SetPositionAndRotation(other.transform.position, other.transform.rotation);
        }
        /// <summary>
        /// Buffers are only stored and never executed, since the stub renders nothing.
        /// </summary>
        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.Add(new KeyValuePair<CameraEvent, CommandBuffer>(evt, buffer)); }
        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.RemoveAll(p => p.Key == evt && p.Value == buffer); }
    }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public LightShadows shadows { get; set; }
        public int cullingMask { get; set; } = -1;
        public Flare flare { get; set; }
        public LightRenderMode renderMode { get; set; }
        /// <summary>
        /// Both calls ignore their arguments, unlike Unity, which attaches the buffer to the light
        /// or detaches it.
        /// </summary>
        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer) { }
        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer) { }
    }
    public enum LightRenderMode { Auto, ForcePixel, ForceVertex }
    public enum LightmapBakeType { Realtime = 4, Baked = 2, Mixed = 1 }

    public sealed class Flare : Object { }
    public sealed class LensFlare : Behaviour { public Flare flare { get; set; } public float brightness { get; set; } = 1f; public Color color { get; set; } = Color.white; }
    public sealed class FlareLayer : Behaviour { }
    public sealed class Skybox : Behaviour { public Material material { get; set; } }
    public sealed class Projector : Behaviour
    {
        public float nearClipPlane { get; set; } = 0.1f;
        public float farClipPlane { get; set; } = 100f;
        public float fieldOfView { get; set; } = 30f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 10f;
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
        public float size { get; set; } = 1f;
        public void RecalculateBounds() { }
    }
}
