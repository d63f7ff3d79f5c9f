/*
 * Debug camera component that switches the attached camera between overdraw, mipmap, wireframe and
 * render-texture-factory views. ChangeMode stores the mode and installs the shader as a
 * replacement keyed on the RenderType tag. Wireframe instead toggles GL.wireframe around each
 * render of this camera. OnEnable reapplies the serialized mode and shader, and OnDisable removes
 * the replacement and frees the mipmap texture.
 */
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 用于测试
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MReplaceShader : MonoBehaviour
    {
        public DebugRenderMode mode = DebugRenderMode.None;
        public Shader shader;
        Texture2D tex;

        public enum DebugRenderMode
        {
            None, OverDraw, Mipmap, WireFrame, CBRTFactory,
        }

        Camera mCam;
        Camera Cam
        {
            get
            {
                // Looks up the camera on first access and reuses it afterwards.
                return mCam ?? (mCam = GetComponent<Camera>());
            }
        }

        void OnEnable()
        {
            ChangeMode(mode, shader);
        }

        /// <summary>
        /// The parameter named mode hides the field, so the assignments inside the switch go
        /// through this to set the mode field.
        /// </summary>
        public void ChangeMode(DebugRenderMode mode, Shader replaceShader = null)
        {
            // Any mode other than None clears to solid black. None leaves the clear settings as
            // they are.
            if (mode != DebugRenderMode.None)
            {
                Cam.clearFlags = CameraClearFlags.SolidColor;
                Cam.backgroundColor = Color.black;
            }
            switch (mode)
            {
                case DebugRenderMode.None:
                    this.mode = DebugRenderMode.None;
                    if (shader) Cam.ResetReplacementShader();
                    break;
                case DebugRenderMode.OverDraw:
                    // Without a replacement shader, OverDraw changes only the clear settings, and
                    // the previous mode and shader stay in effect.
                    if (replaceShader)
                    {
                        this.mode = DebugRenderMode.OverDraw;
                        shader = replaceShader;
                        if (shader)
                        {
                            Cam.ResetReplacementShader();
                            Cam.SetReplacementShader(shader, "RenderType");
                        }
                    }
                    break;
                case DebugRenderMode.Mipmap:
                    if (replaceShader)
                    {
                        this.mode = DebugRenderMode.Mipmap;
                        shader = replaceShader;
                        // The mipmap texture is built only once and is kept until OnDisable.
                        if (!tex) PrepareMipmapTex();
                        if (shader)
                        {
                            Cam.ResetReplacementShader();
                            Cam.SetReplacementShader(shader, "RenderType");
                        }
                    }
                    break;
                case DebugRenderMode.WireFrame:
                    this.mode = DebugRenderMode.WireFrame;
                    if (shader) Cam.ResetReplacementShader();
                    break;
                case DebugRenderMode.CBRTFactory:
                    this.mode = DebugRenderMode.CBRTFactory;
                    // This case ignores replaceShader and reuses whatever shader is already
                    // stored.
                    if (shader)
                    {
                        Cam.ResetReplacementShader();
                        Cam.SetReplacementShader(shader, "RenderType");
                    }
                    break;
                default:
                    break;
            }
        }

        void OnPreRender()
        {
            // Wireframe is turned on just before this camera renders and off right after, so other
            // cameras draw normally.
            if (mode == DebugRenderMode.WireFrame) GL.wireframe = true;
        }

        void OnPostRender()
        {
            if (mode == DebugRenderMode.WireFrame) GL.wireframe = false;
        }

        void OnDisable()
        {
            if (shader) Cam.ResetReplacementShader();
            ReleaseMipmapTex();
        }

        void PrepareMipmapTex()
        {
            // A 32 by 32 texture with a full mip chain has six levels (32, 16, 8, 4, 2, 1), so the
            // Min with 6 fills every level. For example, level 2 gets 8 by 8 = 64 pixels of one
            // colour.
            tex = new Texture2D(32, 32, TextureFormat.ARGB32, true);
            var array = new Color[] {
                new Color(0.0f,0.0f,1.0f, 0.8f),
                new Color(0.0f,0.5f,1.0f, 0.4f),
                new Color(1.0f,1.0f,1.0f, 0.0f),
                new Color(1.0f,0.7f,0.0f, 0.2f),
                new Color(1.0f,0.3f,0.0f, 0.6f),
                new Color(1.0f,0.0f,0.0f, 0.8f),
            };

            // Each level is filled with its own colour from the array, so shaders sampling
            // _MipmapTex show which mip level is in use.
            for (int mipLevel = Mathf.Min(6, tex.mipmapCount), mip = 0; mip < mipLevel; ++mip)
            {
                var cols = new Color[Mathf.Max(tex.width >> mip, 1) * Mathf.Max(tex.height >> mip, 1)];
                for (int i = 0; i < cols.Length; ++i) cols[i] = array[mip];
                tex.SetPixels(cols, mip);
            }
            tex.filterMode = FilterMode.Trilinear;
            // Apply(false) uploads the hand-filled levels without recomputing mipmaps from level
            // 0, which would overwrite the colours.
            tex.Apply(false);
            Shader.SetGlobalTexture("_MipmapTex", tex);
        }

        void ReleaseMipmapTex()
        {
            if (tex)
            {
                Object.Destroy(tex);
                // The global slot is pointed at a black texture so that shaders do not sample the
                // destroyed one.
                Shader.SetGlobalTexture("_MipmapTex", Texture2D.blackTexture);
                tex = null;
            }
        }
    }
}
