/*
 * Captures the game camera's rendered image into a Texture2D and passes it to a callback. It also
 * encodes a texture as JPEG for sharing. Each capture entry point works out a pixel rectangle,
 * sets the camera's CameraForceEnabled flag, and queues the doTakeScreenShot coroutine on MShell.
 * That coroutine reads the pixels at the end of the frame, clears the flag, then invokes the
 * callback. Captures are asynchronous, so the texture exists only once the callback runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;
using SDKLib;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Stateless helpers. The only shared state they touch is the CameraForceEnabled flag on
    /// MScene's game camera, which a capture sets and the coroutine clears.
    /// </summary>
    public static class MScreenCapture
    {
        //截取全屏
        public static void TakeScreenShotFromScreenSize(Action<Texture2D> callback)
        {
            // Uses the game camera's own pixel size, so the rectangle covers the whole camera
            // viewport from the lower-left origin.
            int captureHeight = MScene.singleton.GameCamera.UCam.pixelHeight;
            int captureWidth = MScene.singleton.GameCamera.UCam.pixelWidth;
            TakeScreenShot(new Rect(0, 0, captureWidth, captureHeight), callback);
        }

        //截取rect指定的区域
        public static void TakeScreenShot(Rect rect, Action<Texture2D> callback)
        {
            // The camera is forced on before the coroutine is queued, so a frame is rendered for
            // the end-of-frame read.
            MScene.singleton.GameCamera.CameraForceEnabled = true;
            MShell.singleton.AddCoroutine(doTakeScreenShot(rect, callback));
        }

        public static void TakeScreenShotWithRatio(float ratio, RectTransform borderRect, Action<Texture2D> callback)
        {
            Rect capture = new Rect();
            MScene.singleton.GameCamera.CameraForceEnabled = true;
            // One pixel is taken off each dimension before the crop is derived; with a 1920x1080
            // camera this gives width 1919 and height 1079.
            int captureHeight = MScene.singleton.GameCamera.UCam.pixelHeight - 1;
            int captureWidth  = MScene.singleton.GameCamera.UCam.pixelWidth - 1;
            // Wider than the target ratio keeps the full height and centres a width of
            // height*ratio. With ratio 1, 1919/1079 is about 1.78 > 1, so x = 959.5 - 539.5 = 420
            // and the rect is 1079 by 1079.
            if ((float)captureWidth/captureHeight > ratio)
            {
                capture = new Rect(captureWidth / 2f - captureHeight * ratio / 2, 0, captureHeight * ratio, captureHeight);
                Vector2 sreenSize = MUIManager.singleton.GetUIScreenSize();
                // The border is measured in UI screen units from GetUIScreenSize, not camera
                // pixels. It insets each side of borderRect by half the surplus UI width.
                float borderWidth = (sreenSize.x - sreenSize.y * ratio)/2;
                if (borderRect != null)
                {
                    borderRect.offsetMax = new Vector2(-borderWidth, borderRect.offsetMax.y);
                    borderRect.offsetMin = new Vector2(borderWidth, borderRect.offsetMin.y);
                }
            }
            else
            {
                // Narrower than or equal to the target ratio keeps the full width and centres a
                // height of width/ratio vertically.
                capture = new Rect(0, captureHeight / 2f - captureWidth /ratio/ 2, captureWidth, captureWidth / ratio);
                Vector2 sreenSize = MUIManager.singleton.GetUIScreenSize();
                float borderHeight = (sreenSize.y - sreenSize.x / ratio) / 2;
                if (borderRect != null)
                {
                    borderRect.offsetMax = new Vector2(borderRect.offsetMax.x, -borderHeight);
                    borderRect.offsetMin = new Vector2(borderRect.offsetMin.x, borderHeight);
                }
            }
            MShell.singleton.AddCoroutine(doTakeScreenShot(capture, callback));
        }

        static IEnumerator doTakeScreenShot(Rect rect, Action<Texture2D> callback)
        {
            // Waiting for the end of the frame lets ReadPixels copy the finished frame rather than
            // a partly drawn one.
            yield return new WaitForEndOfFrame();
            // Width and height are truncated to int. RGB24 without mipmaps means no alpha is kept.
            Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
            screenShot.ReadPixels(rect, 0, 0);
            // Apply uploads the read pixels. The new texture is handed to the callback, and
            // nothing here destroys it.
            screenShot.Apply();
            MScene.singleton.GameCamera.CameraForceEnabled = false;
            callback?.Invoke(screenShot);
        }


        public static void ShareSDKImg(Texture2D texture,string jsondata, LuaInterface.LuaFunction callback, int quality=75)
        {
            // quality defaults to 75 on the JPEG 1 to 100 scale.
            var bytes = texture.EncodeToJPG(quality);
            MDebug.singleton.AddLogF("MScreenCapture ShareSDKImg bytes length = {0} jsondata = {1} quality = {2}",bytes.Length,jsondata,quality);
            // The Lua callback is called before MShare.ShareImg receives the bytes, so it does not
            // wait for the share call.
            callback?.Call();
            MShare.ShareImg(jsondata, bytes);
        }
    }
}
