/*
 * Shared lifecycle for outline components on a camera. Awake creates the named command buffer and
 * then the subclass data. Enabling attaches the buffer at AfterForwardOpaque and then sets up
 * per-enable data, and disabling undoes both in reverse. IsActive guards enable and disable so
 * each runs once per switch, and drawing happens only while it is true. Subclasses record
 * renderers through drawRenderersToCB, which consumes the list it is given.
 */
using System.Collections.Generic;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace ZalnoRel
{
    [RequireComponent(typeof(Camera))]
    public abstract class MOutlineBase : MonoBehaviour
    {
        public bool IsActive { get; set; } = false;
        protected Camera _camera;
        protected CommandBuffer _curCB = null;//需要渲染的cb队列
        protected bool _resIsFromPool = false;
        public abstract void AddRenderer(Renderer renderer, int colorTypePosID = 0, string keyWord = "");
        protected abstract string getCBName();
        protected abstract void drawRendererList(bool pixelChanged);
        protected abstract void initDataWhenAwake();
        protected abstract void releaseDataWhenDestory();
        protected abstract void initDataWhenEnable();
        protected abstract void releaseDataWhenDisable();

        /// <summary>
        /// Number of color slots, taken as the int value of EOutlineColorType.Max. It sizes the
        /// geometry slot arrays and bounds colorTypePosID in the controller.
        /// </summary>
        internal static readonly int Color_Type_Max_Value = MEnum2Int<EOutlineColorType>.ToInt(EOutlineColorType.Max);
        
        protected void Awake()
        {
            _camera = gameObject.GetComponent<Camera>();
            initCB();
            initDataWhenAwake();
        }

        protected void OnDestroy()
        {
            releaseDataWhenDestory();
            releaseCB();
            _camera = null;
        }

        private void OnEnable()
        {
            // IsActive is publicly settable, so if it is already true here, the buffer is not
            // added and no per-enable data is set up.
            if (!IsActive)
            {
                IsActive = true;
                addCBToCamera();
                initDataWhenEnable();
            }
        }

        protected void onPreRenderFunc(bool pixelChanged)
        {
            if (IsActive)
            {
                drawRendererList(pixelChanged);
            }
        }

        private void OnDisable()
        {
            if (IsActive)
            {
                IsActive = false;
                // Data is released before the buffer leaves the camera, the reverse of the order
                // in OnEnable.
                releaseDataWhenDisable();
                removeCBFromCamera();
            }
        }

        private void initCB()
        {
            if (_curCB == null)
            {
                _curCB = new CommandBuffer();
                _curCB.name = getCBName();
            }
        }

        private void releaseCB()
        {
            if (_curCB != null)
            {
                // Only the recorded commands are cleared here.
                _curCB.Clear();
            }
        }

        private void addCBToCamera()
        {
            _camera.AddCommandBuffer(CameraEvent.AfterForwardOpaque, _curCB);
        }

        private void removeCBFromCamera()
        {
            _camera.RemoveCommandBuffer(CameraEvent.AfterForwardOpaque, _curCB);
        }

        protected void drawRenderersToCB(List<Renderer> rendererList, Material mat)
        {
            if (_curCB == null)
            {
                MDebug.singleton.AddErrorLogF("_curCB is null name:{0}", getCBName());
            }
            else if (rendererList != null && rendererList.Count > 0)
            {
                for (int i = 0, imax = rendererList.Count; i < imax; ++i)
                {
                    Renderer renderer = rendererList[i];
                    // Renderers that fail MCommonEffectUtil.RenderIsValid are skipped, but the
                    // Clear below still removes them.
                    if (MCommonEffectUtil.RenderIsValid(renderer))
                    {
                        _curCB.DrawRenderer(renderer, mat);
                    }
                }
                // Clearing here means each list holds only what was added since the last draw.
                rendererList.Clear();
            }
        }
    }
}
