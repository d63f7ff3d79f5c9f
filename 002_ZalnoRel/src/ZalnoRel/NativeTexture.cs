/*
 * Wraps a Texture2D opened through FileEx from a file path, optionally relative to the
 * streaming-assets folder, and destroys that texture on Dispose. The texture is always opened as
 * 1280 by 800 ARGB32, and Width and Height report that fixed size.
 */
using MoonCommonLib;
using UnityEngine;
using System;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class NativeTexture : IDisposable
    {
        public Texture2D Tex { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public bool FromStreamingAssets { get; private set; }

        IntPtr _loader = IntPtr.Zero;
        
        public NativeTexture(string filePath, bool fromStreamingAssets = false, TextureFormat format = TextureFormat.ARGB32)
        {
            FromStreamingAssets = fromStreamingAssets;
            Width = 1280;
            Height = 800;
            // A streaming-assets path is joined to Application.streamingAssetsPath; otherwise
            // filePath is used as given.
            if (!fromStreamingAssets)
            {
                Tex = FileEx.OpenTexture(1280, 800, filePath, TextureFormat.ARGB32);
            }
            else
            {
                Tex = FileEx.OpenTexture(1280, 800, DirectoryEx.Combine(Application.streamingAssetsPath, filePath), TextureFormat.ARGB32);
            }
        }

        public void Dispose()
        {
            // Unity's bool conversion on Tex makes a second Dispose leave the texture alone, while
            // the sizes are zeroed each time.
            if (Tex)
            {
                UnityEngine.Object.Destroy(Tex);
                Tex = null; 
            }
           
            Width = 0;
            Height = 0;

            GC.SuppressFinalize(this);
        }
    }
}
