// Stands in for the Unity engine (UnityEngine.Rendering: CommandBuffer and the rendering enumerations; commands are recorded, not run).
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum CameraEvent { BeforeDepthTexture, AfterDepthTexture, BeforeDepthNormalsTexture, AfterDepthNormalsTexture, BeforeGBuffer, AfterGBuffer, BeforeLighting, AfterLighting, BeforeFinalPass, AfterFinalPass, BeforeForwardOpaque, AfterForwardOpaque, BeforeImageEffectsOpaque, AfterImageEffectsOpaque, BeforeSkybox, AfterSkybox, BeforeForwardAlpha, AfterForwardAlpha, BeforeImageEffects, AfterImageEffects, AfterEverything, BeforeReflections, AfterReflections, BeforeHaloAndLensFlares, AfterHaloAndLensFlares }
    public enum LightEvent { BeforeShadowMap, AfterShadowMap, BeforeScreenspaceMask, AfterScreenspaceMask, BeforeShadowMapPass, AfterShadowMapPass }
    public enum BlendMode { Zero, One, DstColor, SrcColor, OneMinusDstColor, SrcAlpha, OneMinusSrcColor, DstAlpha, OneMinusDstAlpha, SrcAlphaSaturate, OneMinusSrcAlpha }
    public enum CompareFunction { Disabled, Never, Less, Equal, LessEqual, Greater, NotEqual, GreaterEqual, Always }
    [Flags] public enum ColorWriteMask { Alpha = 1, Blue = 2, Green = 4, Red = 8, All = 15 }
    public enum StencilOp { Keep, Zero, Replace, IncrementSaturate, DecrementSaturate, Invert, IncrementWrap, DecrementWrap }
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
    public enum LightProbeUsage { Off, BlendProbes, UseProxyVolume, CustomProvided = 4 }
    public enum ReflectionProbeUsage { Off, BlendProbes, BlendProbesAndSkybox, Simple }
    public enum AmbientMode { Skybox, Trilight, Flat = 3, Custom }
    public enum DefaultReflectionMode { Skybox, Custom }
    public enum TextureDimension { Unknown = -1, None, Any, Tex2D, Tex3D, Cube, Tex2DArray, CubeArray }
    public enum BuiltinRenderTextureType { PropertyName = -4, BufferPtr, RenderTexture, BindableTexture, None, CurrentActive, CameraTarget, Depth, DepthNormals, ResolvedDepth, PrepassNormalsSpec = 7, PrepassLight, PrepassLightSpec, GBuffer0, GBuffer1, GBuffer2, GBuffer3, Reflections, MotionVectors }
    public enum RenderBufferLoadAction { Load, Clear, DontCare }
    public enum RenderBufferStoreAction { Store, Resolve, StoreAndResolve, DontCare }

    public struct RenderTargetIdentifier
    {
        readonly int m_Id; readonly Texture m_Tex; readonly BuiltinRenderTextureType m_Type;
        public RenderTargetIdentifier(int nameID) { m_Id = nameID; m_Tex = null; m_Type = BuiltinRenderTextureType.PropertyName; }
        public RenderTargetIdentifier(string name) : this(Shader.PropertyToID(name)) { }
        public RenderTargetIdentifier(Texture tex) { m_Id = 0; m_Tex = tex; m_Type = BuiltinRenderTextureType.RenderTexture; }
        public RenderTargetIdentifier(BuiltinRenderTextureType type) { m_Id = 0; m_Tex = null; m_Type = type; }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(string name) { return new RenderTargetIdentifier(name); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
    }

    /// <summary>
    /// Each call only appends the command's name to a list. No render texture is allocated and
    /// nothing is drawn, and the list has no public reader. In Unity, the buffer is run when it is
    /// executed or attached to a camera or light event.
    /// </summary>
    public class CommandBuffer : IDisposable
    {
        readonly List<string> m_Commands = new List<string>();
        public string name { get; set; }
        void Add(string c) { m_Commands.Add(c); }
        public void Clear() { m_Commands.Clear(); }
        public void Dispose() { m_Commands.Clear(); }
        public void Release() { m_Commands.Clear(); }
        /// <summary>
        /// Every GetTemporaryRT overload records one identical entry. The id, size, depth, filter
        /// and format are dropped, so nothing later can tell the allocations apart.
        /// </summary>
        public void GetTemporaryRT(int nameID, int width, int height) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format, RenderTextureReadWrite readWrite) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, RenderTextureDescriptor desc) { Add("GetTemporaryRT"); }
        public void GetTemporaryRT(int nameID, RenderTextureDescriptor desc, FilterMode filter) { Add("GetTemporaryRT"); }
        public void ReleaseTemporaryRT(int nameID) { Add("ReleaseTemporaryRT"); }
        public void SetRenderTarget(RenderTargetIdentifier rt) { Add("SetRenderTarget"); }
        public void SetRenderTarget(RenderTargetIdentifier color, RenderTargetIdentifier depth) { Add("SetRenderTarget"); }
        public void SetRenderTarget(RenderTargetIdentifier rt, RenderBufferLoadAction load, RenderBufferStoreAction store) { Add("SetRenderTarget"); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor) { Add("ClearRenderTarget"); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor, float depth) { Add("ClearRenderTarget"); }
        /// <summary>
        /// Blit, DrawRenderer, DrawMesh and the SetGlobal calls keep no arguments either. SetGlobal
        /// here never reaches the values Shader.GetGlobalColor and GetGlobalVector read, even
        /// though Unity would set them when the buffer runs.
        /// </summary>
        public void Blit(Texture source, RenderTargetIdentifier dest) { Add("Blit"); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat) { Add("Blit"); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat, int pass) { Add("Blit"); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { Add("Blit"); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat) { Add("Blit"); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass) { Add("Blit"); }
        public void DrawRenderer(Renderer renderer, Material material) { Add("DrawRenderer"); }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex) { Add("DrawRenderer"); }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass) { Add("DrawRenderer"); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material) { Add("DrawMesh"); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex) { Add("DrawMesh"); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass) { Add("DrawMesh"); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass, MaterialPropertyBlock properties) { Add("DrawMesh"); }
        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties) { Add("DrawMeshInstanced"); }
        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count) { Add("DrawMeshInstanced"); }
        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices) { Add("DrawMeshInstanced"); }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { Add("SetGlobalTexture"); }
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value) { Add("SetGlobalTexture"); }
        public void SetGlobalFloat(string name, float value) { Add("SetGlobalFloat"); }
        public void SetGlobalFloat(int nameID, float value) { Add("SetGlobalFloat"); }
        public void SetGlobalVector(string name, Vector4 value) { Add("SetGlobalVector"); }
        public void SetGlobalVector(int nameID, Vector4 value) { Add("SetGlobalVector"); }
        public void SetGlobalColor(int nameID, Color value) { Add("SetGlobalColor"); }
        public void SetGlobalMatrix(int nameID, Matrix4x4 value) { Add("SetGlobalMatrix"); }
        public void SetGlobalMatrix(string name, Matrix4x4 value) { Add("SetGlobalMatrix"); }
        public void SetViewProjectionMatrices(Matrix4x4 view, Matrix4x4 proj) { Add("SetViewProjectionMatrices"); }
    }

}
