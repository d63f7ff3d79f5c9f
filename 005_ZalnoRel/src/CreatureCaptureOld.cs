/*
 * Saves one PNG from OnRenderImage when capture is set, sized from source, into
 * Assets/artres/_Creature/PartCapture. When captureBody is set, it keeps only the centered half of
 * each dimension.
 */
using System;
using System.IO;
using UnityEngine;

public class CreatureCaptureOld : MonoBehaviour
{
    public bool capture = false;
    public bool captureBody = false;


    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (capture)
        {
            if (!Directory.Exists("Assets/artres/_Creature/PartCapture"))
            {
                Directory.CreateDirectory("Assets/artres/_Creature/PartCapture");
            }

            if (Directory.Exists("Assets/artres/_Creature/PartCapture"))
            {
                Texture2D t2d = null;

                if (captureBody)
                {
                    t2d = new Texture2D(source.width / 2, source.height / 2, TextureFormat.ARGB32, false, true);
                    t2d.ReadPixels(new Rect(source.width / 4, source.height / 4, source.width / 2, source.height / 2), 0, 0);
                    captureBody = false;
                }
                else
                {
                    t2d = new Texture2D(source.width, source.height, TextureFormat.ARGB32, false, true);
                    t2d.ReadPixels(new Rect(0, 0, source.width, source.height), 0, 0);
                }

                t2d.Apply();
                byte[] by = t2d.EncodeToPNG();
                File.WriteAllBytes("Assets/artres/_Creature/PartCapture/Capture_" + DateTime.Now.ToFileTime() + ".png", by);
            }

            // The flag clears even when the directory could not be made, so a failed request is
            // not retried.
            capture = false;
        }



        // The blit runs on every frame, capturing or not, so that destination still receives the
        // camera image.
        Graphics.Blit(source, destination);
    }
}
