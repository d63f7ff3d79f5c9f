/*
 * Shows an image file on this object's mesh through a pooled unlit material, scaling the UVs so
 * the picture fills the object's shape without stretching. Awake records the object's starting
 * scale as its width and height, and Load uses those to crop the texture. Each Load replaces the
 * previous texture, and OnDestroy gives the material back and frees the texture.
 */
using System;
using UnityEngine;


namespace ZalnoRel
{
    [RequireComponent(typeof(MeshRenderer))]
    public class NativeTextureMgr : MonoBehaviour
    {
        private NativeTexture _tex;
        private MeshRenderer _renderer;
        private Material _mat;

        private float _objWidth;
        private float _objHeight;

        private void Awake()
        {
            _renderer =GetComponent<MeshRenderer>();

            // Captured once here, so later Load calls, including the y flip below, do not change
            // the aspect used for cropping.
            _objWidth = transform.localScale.x;
            _objHeight = transform.localScale.y;
        }

        //格式没有适配的情况下默认RGB24
        public void Load(string filePath,
            bool fromStreamingAssets = false,
            TextureFormat format = TextureFormat.RGB24,
            bool useMip = true
        )
        {
            if (_tex != null)
            {
                _tex.Dispose();
                _tex = null;
            }

            if (useMip)
            {
                // Replace swaps every ".png" in the path, e.g. "bg.png" becomes "bg_mip.png".
                filePath = filePath.Replace(".png","_mip.png");
            }
            _tex = new NativeTexture(filePath,fromStreamingAssets,format);

            if (_mat == null)
            {
                // The material is taken from the pool once and reused by later loads. If the pool
                // gives none, the texture is loaded but not assigned to the renderer.
                _mat = MResLoader.singleton.CreateMatFromPool("Materials/Unlit");
            }

            if (_mat)
            {
                _mat.mainTexture = _tex.Tex;
                float tex_w = (float) _tex.Width;
                float tex_h = (float) _tex.Height;
                //缩放设置为虚拟寸宽高  UV设置为真实比例
                if (tex_w / tex_h > _objWidth / _objHeight)
                {
                    float scale= _objWidth * tex_h / (_objHeight * tex_w);
                    _mat.mainTextureScale = new Vector2(scale,1);
                    _mat.mainTextureOffset=new Vector2((1 -scale)/2,0);
                    
                }
                else
                {
                    float scale= _objHeight * tex_w / (_objWidth * tex_h);
                    _mat.mainTextureScale = new Vector2(1,scale);
                    _mat.mainTextureOffset=new Vector2(0,(1 - scale)/2);
                }
                
                _renderer.sharedMaterial = _mat;
            }
            if (Application.isMobilePlatform && fromStreamingAssets)
            {
                // Math.Abs makes the y scale negative whatever it was before, so loading again
                // does not flip it back.
                transform.localScale = new Vector3(transform.localScale.x,
                    -Math.Abs(transform.localScale.y), transform.localScale.z);
            }
        }

        private void OnDestroy()
        {
            if (_mat != null)
            {
                // The texture reference is cleared before the material goes back to the pool, and
                // the texture is disposed after.
                _mat.mainTexture = null;
                MResLoader.singleton.DestroyMat(_mat, true);
                _mat = null;
            }
            if (_tex != null)
            {
                _tex.Dispose();
                _tex = null;
            }
        }
    }
}
