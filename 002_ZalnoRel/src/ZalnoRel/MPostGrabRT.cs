/*
 * Copies the rendered opaque image into a half-size temporary texture through a command buffer on
 * the uber's camera while at least one caller holds a reference. RetainRef and ReleaseRef count
 * users: the first builds and attaches the buffer, the last detaches it. The component is enabled
 * only while the manager's IsOpenGrab holds, and OnEnable, OnDisable and the uber's pre-render
 * callback rebuild or drop the buffer to follow that state and camera size.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    /// <summary>
    /// 屏幕截图
    /// </summary>
    [RequireComponent(typeof(MPostUber))]
    public class MPostGrabRT : MonoBehaviour, IMPostGrabRT
    {
        private const string _RoGrabCBName = "Grab CB";

        private bool _isRtInited = false;
        private MPostUber _uber;
        private CommandBuffer _grabCB;
        private bool _isGrabCBAddedToCam = false;
        /// <summary>
        /// Count of outstanding RetainRef calls; it is not clamped at zero.
        /// </summary>
        private int _refCount = 0;

        public bool Deprecated { get; set; }
        public int RefCount => _refCount;

        private void Awake()
        {
            _uber = gameObject.GetComponent<MPostUber>();

            MPostEffectMgr.singleton.OnModifyPostTypeFunc += onModifyPostType;
            // Called once here so enabled matches IsOpenGrab before any post type change.
            onModifyPostType();
        }

        private void OnDestroy()
        {
            MPostEffectMgr.singleton.OnModifyPostTypeFunc -= onModifyPostType;
        }

        private void OnEnable()
        {
            // Rebuilds the grab when references were taken while disabled.
            if (_refCount > 0)
            {
                setGrabRT();
            }
            _uber.OnPreRenderFunc += onPreRenderFunc;
        }

        private void OnDisable()
        {
            releaseGrabRT();
            _uber.OnPreRenderFunc -= onPreRenderFunc;
        }

        private void onPreRenderFunc(bool pixelChanged)
        {
            // Rebuilds only once a buffer exists and the camera size changed, so the texture
            // follows the new resolution.
            if (null != _grabCB && pixelChanged)
            {
                setGrabRT();
            }
        }

        private void onModifyPostType()
        {
            var isHasGrab = MPostEffectMgr.singleton.IsOpenGrab;
            if (enabled != isHasGrab)
            {
                enabled = isHasGrab;
            }
        }

        private void setGrabRT()
        {
            if (null == _grabCB)
            {
                _grabCB = new CommandBuffer();
                _grabCB.name = _RoGrabCBName;
            }
            // initRT does nothing while _isRtInited is true, so releasing first forces the
            // commands to be rebuilt at the current size.
            releaseRT();
            initRT();
            addGrabCBToCamera();
        }

        private void releaseGrabRT()
        {
            if (null != _grabCB)
            {
                removeGrabCBFromCamera();
                releaseRT();
            }
        }

        private void initRT()
        {
            if (null != _grabCB && !_isRtInited)
            {
                _grabCB.Clear();
                // Example: a 1920x1080 camera gives a 960x540 ARGB32 texture; integer division
                // rounds odd sizes down.
                _grabCB.GetTemporaryRT(MPostUber._GrabTexID, _uber.CamPixel.x / 2, _uber.CamPixel.y / 2, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32);
                _grabCB.Blit(BuiltinRenderTextureType.CurrentActive, MPostUber._GrabTexID);
                _isRtInited = true;
            }
        }

        private void releaseRT()
        {
            if (null != _grabCB && _isRtInited)
            {
                _grabCB.ReleaseTemporaryRT(MPostUber._GrabTexID);
                _grabCB.Clear();
                _isRtInited = false;
            }
        }

        private void addGrabCBToCamera()
        {
            if (!_isGrabCBAddedToCam)
            {
                _uber.Cam.AddCommandBuffer(CameraEvent.AfterForwardOpaque, _grabCB);
                _isGrabCBAddedToCam = true;
            }
        }

        private void removeGrabCBFromCamera()
        {
            if (_isGrabCBAddedToCam)
            {
                _uber.Cam.RemoveCommandBuffer(CameraEvent.AfterForwardOpaque, _grabCB);
                _isGrabCBAddedToCam = false;
            }
        }

        public int GetCount()
        {
            return _refCount;
        }

        public void RetainRef()
        {
            // If disabled at the first reference, only the count rises and OnEnable builds the
            // grab later.
            if (0 == _refCount && enabled)
            {
                setGrabRT();
            }
            _refCount++;
        }

        public void ReleaseRef()
        {
            _refCount--;

            // Example: two RetainRef calls then one ReleaseRef leave 1 with the buffer attached;
            // the next ReleaseRef reaches 0 and detaches it.
            if (_refCount <= 0)
            {
                releaseGrabRT();

                if (_refCount < 0)
                {
                    MDebug.singleton.AddErrorLogF("release grab ref count error, count={0}", _refCount);
                }
            }
        }
    }
}
