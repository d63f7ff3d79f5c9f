/*
 * Saves PNG captures of the final post-processed image into Assets/artres/_Creature/PartCapture,
 * driven by the public flags and handled in OnPostRender. A plain capture is written on the next
 * rendered frame. A head photo takes two frames: the first moves this camera to HeadCamera's pose
 * and field of view and sets the Observer's updateCameraFlag to false; the second captures,
 * restores the field of view and sets the flag back to true.
 */
using System;
using System.IO;
using UnityEngine;
using ZalnoRel;
using PlayerObserver;

[RequireComponent(typeof(Camera))]
public class CreatureCapture : MonoBehaviour
{
    public Observer o;
	public GameObject HeadCamera;
	[HideInInspector]
	public bool photoHead = false;
	[HideInInspector]
	public bool capture = false;
    [HideInInspector]
    public bool captureBody = false;
	private bool photoHeadCapture = false;
	private float tempFov;

	void OnPostRender()
	{
        if (photoHead)
        {
			Camera cam = transform.GetComponent<Camera>();
            if (photoHeadCapture)
            {
                GoCapture();
				cam.fieldOfView = tempFov;
				o.updateCameraFlag = true;
				photoHead = false;
				photoHeadCapture = false;
            }
            else
            {
        		o.updateCameraFlag = false;
				if(HeadCamera != null && HeadCamera.GetComponent<Camera>() != null)
				{
					tempFov = cam.fieldOfView;
					transform.position = HeadCamera.transform.position;
					transform.rotation = HeadCamera.transform.rotation;
					cam.fieldOfView = HeadCamera.GetComponent<Camera>().fieldOfView;
					photoHeadCapture = true;
				}
            }
        }
		else if(capture)
		{
			GoCapture();
		}
	}

	void GoCapture()
	{
		if(!Directory.Exists("Assets/artres/_Creature/PartCapture"))
		{
			Directory.CreateDirectory("Assets/artres/_Creature/PartCapture");
		}

		if(Directory.Exists("Assets/artres/_Creature/PartCapture"))
		{
            var lastRt = RenderTexture.active;

			var mpost = Camera.main.GetComponent<MPostUber>();

			var desc        = mpost.UberRT;
			var format      = desc.format;
			var createValue = desc.sRGB ? RenderTextureReadWrite.sRGB : RenderTextureReadWrite.Linear;
			var finalRt =
			RenderTexture.GetTemporary(
				desc.width,
				desc.height,
				desc.depth,
				format,
				createValue,
				desc.antiAliasing,
				desc.memorylessMode,
				desc.vrUsage,
                desc.useDynamicScale
			);
			// The saved pixels come from blitting MPostUber's UberRT through pass 0 of its
			// UberMat. The target is a temporary texture that matches UberRT's size, depth, format
			// and color space.
			Graphics.Blit(desc, finalRt, mpost.UberMat, 0);
			RenderTexture.active = finalRt;
			Texture2D t2d = null;
			
            if (captureBody)
            {
                // captureBody keeps the centered half in each dimension. For a 1920x1080 target,
                // this reads a 960x540 rect starting at (480, 270). The flag clears after one use.
                t2d = new Texture2D(finalRt.width / 2, finalRt.height / 2, TextureFormat.ARGB32, false, true);
                t2d.ReadPixels(new Rect(finalRt.width / 4, finalRt.height / 4, finalRt.width / 2, finalRt.height / 2), 0, 0);
                captureBody = false;
            }
            else
            {
                t2d = new Texture2D(finalRt.width, finalRt.height, TextureFormat.ARGB32, false, true);
                t2d.ReadPixels(new Rect(0, 0, finalRt.width, finalRt.height), 0, 0);
            }
			
			t2d.Apply();
            byte[] by = t2d.EncodeToPNG();
			// The file name carries the current time as a file-time tick count.
			File.WriteAllBytes("Assets/artres/_Creature/PartCapture/Capture_" + DateTime.Now.ToFileTime() + ".png", by);
			RenderTexture.ReleaseTemporary(finalRt);
            RenderTexture.active = lastRt;
        }

		capture = false;
	}
}
