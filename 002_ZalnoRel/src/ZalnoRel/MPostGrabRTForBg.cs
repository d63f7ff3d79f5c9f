/*
 * Captures one frame of the post-processed game view into a render texture, shows it on a
 * stretched RawImage as a still background, and then turns the game camera off.
 * SetCapatureScreenForBg hooks the uber component's pre-render callback and the post-effect
 * manager's change event, then force-enables the camera. The pre-render hook draws the uber output
 * through pass 0 of its material into CaptureScreenRT and then to the screen. The next LateUpdate
 * that finds that texture gives it to the image, disables the camera and unhooks, so capture runs
 * once. StopCapatureScreenForBg releases the texture, clears the image and re-enables the camera.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [RequireComponent(typeof(MPostUber))]
    public class MPostGrabRTForBg : MonoBehaviour
    {
        /// <summary>
        /// Frame on which capture began, or -1 when idle; IsCaptureScreenState treats any positive
        /// value as capturing.
        /// </summary>
        private int _captureScreenFrameID = -1;
        /// <summary>
        /// Pooled texture from GetTemporary, returned only through ReleaseCaptureScreenRT.
        /// </summary>
        private RenderTexture _captureScreenRT = null;

        private MPostUber _uber;
        /// <summary>
        /// Keeps the two callbacks from being subscribed twice; LateUpdate and
        /// StopCapatureScreenForBg clear it when they unhook.
        /// </summary>
        private bool isAddRenderFunc = false;
        private RawImage _rawImage;

        private void Awake()
        {
            _uber = gameObject.GetComponent<MPostUber>();
            ResetCaptureScreen();
        }

        private void OnDestroy()
        {
            StopCapatureScreenForBg();
        }

        public void SetCapatureScreenForBg(RawImage rawImg)
        {
            _rawImage = rawImg;
            // Stays hidden until LateUpdate assigns the captured texture.
            MLuaCommonHelper.SetActiveEx(_rawImage.gameObject, false);
            _rawImage.rectTransform.anchorMax = new Vector2(1, 1);
            _rawImage.rectTransform.anchorMin = new Vector2(0, 0);
            // Stretches the image over its parent, then pushes each edge out by SafeArea; SafeArea
            // (44, 0) makes it 88 units wider than the parent and equally tall.
            _rawImage.rectTransform.offsetMax = new Vector2(SpecialDeviceInfo.SafeArea.x, SpecialDeviceInfo.SafeArea.y);
            _rawImage.rectTransform.offsetMin = new Vector2(-SpecialDeviceInfo.SafeArea.x, -SpecialDeviceInfo.SafeArea.y);
            if (!isAddRenderFunc)
            {
                _uber.OnPreRenderFunc += onPreRenderFunc;
                MSingleton<MPostEffectMgr>.singleton.OnModifyPostTypeFunc += onModifyPostType;
                isAddRenderFunc = true;
            }
            SetCaptureScreenState(true);
        }

        public void StopCapatureScreenForBg()
        {
            // Without an initialized game and a live camera, this returns early and leaves the
            // callbacks and image as they are.
            if (false == MSingleton<MGame>.singleton.IsInited ||
                MSingleton<MScene>.singleton.GameCamera == null ||
                false == MSingleton<MScene>.singleton.GameCamera.UCam)
            {
                return;
            }
            SetCaptureScreenState(false);
            if (isAddRenderFunc)
            {
                _uber.OnPreRenderFunc -= onPreRenderFunc;
                MSingleton<MPostEffectMgr>.singleton.OnModifyPostTypeFunc -= onModifyPostType;
                isAddRenderFunc = false;
            }
            ReleaseRawImg();
            // Undoes the camera changes made by BeginCaptureScreen and LateUpdate.
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = false;
            MSingleton<MScene>.singleton.GameCamera.CameraEnabled = true;
        }


        private void SetCaptureScreenState(bool isBegin)
        {
            if (isBegin)
            {
                MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.CaptureScreen, true);
                BeginCaptureScreen();
            }
            else
            {
                StopCaptureScreen();
                MSingleton<MPostEffectMgr>.singleton.CheckPostUsage(PostEnableMask.CaptureScreen, false);
            }
        }

        private void BeginCaptureScreen()
        {
            _captureScreenFrameID = Time.frameCount;
            // Forcing the camera on lets it render a frame in which onPreRenderFunc can fill the
            // texture.
            MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = true;
        }

        private void ResetCaptureScreen()
        {
            _captureScreenFrameID = -1;
            ReleaseCaptureScreenRT();
        }

        private void StopCaptureScreen()
        {
            ResetCaptureScreen();
        }

        private bool IsCaptureScreenState()
        {
            return _captureScreenFrameID > 0;
        }

        private void onPreRenderFunc(bool pixelChanged)
        {
            // Reading CaptureScreenRT allocates or resizes the texture to the camera's pixel size
            // before pass 0 writes into it.
            Graphics.Blit(_uber.UberRT, CaptureScreenRT, _uber.UberMat, 0);
            // Copies the capture to the screen target with unit scale and zero offset, so this
            // frame still shows the image.
            Graphics.Blit(CaptureScreenRT, null, Vector2.one, Vector2.zero);
        }

        private void onModifyPostType()
        {
            // A post-effect change during capture restamps the frame and forces the camera on
            // again.
            if (IsCaptureScreenState())
            {
                BeginCaptureScreen();
            }
        }

        public RenderTexture CaptureScreenRT
        {
            get
            {
                int width = _uber.Cam.pixelWidth;
                int height = _uber.Cam.pixelHeight;
                // Reallocates when missing or when the size differs; a 1920x1080 texture under a
                // 1280x720 camera is released and replaced.
                if (_captureScreenRT == null || _captureScreenRT.width != width || _captureScreenRT.height != height)
                {
                    ReleaseCaptureScreenRT();
                    _captureScreenRT = RenderTexture.GetTemporary(_uber.Cam.pixelWidth, _uber.Cam.pixelHeight, 0, RenderTextureFormat.ARGB32);
                    _captureScreenRT.name = string.Format("CaptureScreenRT_{0}_{1}", _captureScreenRT.width, _captureScreenRT.height);
                }
                return _captureScreenRT;
            }
        }

        private void LateUpdate()
        {
            if (isAddRenderFunc)
            {
                // The texture exists once CaptureScreenRT has been read, as onPreRenderFunc does.
                if (_captureScreenRT)
                {
                    // If the image was destroyed meanwhile, the capture is torn down instead of
                    // shown.
                    if(_rawImage == null)
                    {
                        StopCapatureScreenForBg();
                        return;
                    }
                    _rawImage.texture = _captureScreenRT;
                    MLuaCommonHelper.SetActiveEx(_rawImage.gameObject, true);
                    // The texture is kept after unhooking so the image keeps showing it until
                    // StopCapatureScreenForBg releases it.
                    MSingleton<MScene>.singleton.GameCamera.CameraForceEnabled = false;
                    MSingleton<MScene>.singleton.GameCamera.CameraEnabled = false;
                    _uber.OnPreRenderFunc -= onPreRenderFunc;
                    MSingleton<MPostEffectMgr>.singleton.OnModifyPostTypeFunc -= onModifyPostType;
                    isAddRenderFunc = false;
                }
            }
        }

        private void ReleaseRawImg()
        {
            if (_rawImage != null)
            {
                // Clears the reference so the image does not keep the released pooled texture.
                _rawImage.texture = null;
                _rawImage = null;
            }
        }

        private void ReleaseCaptureScreenRT()
        {
            if (_captureScreenRT)
            {
                RenderTexture.ReleaseTemporary(_captureScreenRT);
                _captureScreenRT = null;
            }
        }
    }
}
