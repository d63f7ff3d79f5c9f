/*
 * Renders a square, top-down orthographic view of a sceneSize-wide area with captureCamera and
 * saves it as a PNG under Assets/artres. Setting SceneSize places the camera over the area's
 * center looking straight down, and lays out the four border transforms along the area's edges.
 * Awake hides those borders.
 */
using System;
using System.IO;
using UnityEngine;

public class MapCapture : MonoBehaviour
{
    [SerializeField]
    int sceneSize = 200;

    [SerializeField]
    int borderSize = 25;

    public int SceneSize
    {
        set
        {
            sceneSize = value;
            if (captureCamera)
            {
                captureCamera.aspect = 1;
                // With sceneSize 200 and borderSize 25, the camera sits at local (100, 12.5, 100),
                // pitched 90 degrees down, with orthographic half-height 100. Its view therefore
                // spans 0 to 200 on both X and Z.
                captureCamera.transform.localPosition = new Vector3(sceneSize, borderSize,
                    sceneSize) * 0.5f;
                captureCamera.transform.localEulerAngles = Vector3.right * 90;
                captureCamera.orthographicSize = sceneSize * 0.5f;
                UpdateBorder();
            }
        }
        get
        {

            return sceneSize;
        }
    }

    public int BorderSize
    {
        set
        {
            borderSize = value;
            // Unlike SceneSize, this setter updates the borders even when there is no camera.
            UpdateBorder();
        }

        get
        {
            return borderSize;
        }
    }

    public Camera captureCamera;

    public Transform leftBorder;
    public Transform rightBorder;
    public Transform upBorder;
    public Transform downBorder;

    void Awake()
    {
        if (leftBorder)
        {
            leftBorder.gameObject.SetActive(false);
        }
        if (rightBorder)
        {
            rightBorder.gameObject.SetActive(false);
        }
        if (upBorder)
        {
            upBorder.gameObject.SetActive(false);
        }
        if (downBorder)
        {
            downBorder.gameObject.SetActive(false);
        }
    }

    public void Capture()
    {
        // The capture is square, with both sides equal to the screen height, e.g. 1080x1080 on a
        // 1920x1080 screen. This matches the camera aspect of 1.
        Rect rect = new Rect(0, 0, Screen.height, Screen.height);
        RenderTexture rt = RenderTexture.GetTemporary((int)rect.width, (int)rect.height, 16, RenderTextureFormat.ARGB32);
        captureCamera.targetTexture = rt;
        captureCamera.Render();
        Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.ARGB32, false, true);
        RenderTexture.active = rt;
        screenShot.ReadPixels(rect, 0, 0);
        screenShot.Apply();
        byte[] bytes = screenShot.EncodeToPNG();
        File.WriteAllBytes("Assets/artres/MapCapture_" + DateTime.Now.ToFileTime() + ".png", bytes);
        captureCamera.targetTexture = null;
        RenderTexture.active = null;
        RenderTexture.ReleaseTemporary(rt);
    }

    void UpdateBorder()
    {
        if (leftBorder)
        {
            // Each border is a strip borderSize thick inside one edge, its length shortened by two
            // border widths. With 200 and 25, the left border is centered at (12.5, -25, 100) and
            // scaled (25, 25, 150).
            leftBorder.localPosition = new Vector3(borderSize * 0.5f, -borderSize, sceneSize * 0.5f);
            leftBorder.localScale = new Vector3(borderSize, borderSize, sceneSize - borderSize * 2);
        }
        if (rightBorder)
        {
            rightBorder.localPosition = new Vector3(sceneSize - borderSize * 0.5f, -borderSize, sceneSize * 0.5f);
            rightBorder.localScale = new Vector3(borderSize, borderSize, sceneSize - borderSize * 2);
        }
        if (upBorder)
        {
            upBorder.localPosition = new Vector3(sceneSize * 0.5f, -borderSize, sceneSize - borderSize * 0.5f);
            upBorder.localScale = new Vector3(sceneSize - borderSize * 2, borderSize, borderSize);
        }
        if (downBorder)
        {
            downBorder.localPosition = new Vector3(sceneSize * 0.5f, -borderSize, borderSize * 0.5f);
            downBorder.localScale = new Vector3(sceneSize - borderSize * 2, borderSize, borderSize);
        }
    }
}
