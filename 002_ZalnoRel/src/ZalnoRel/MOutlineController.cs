/*
 * Routes renderers that need an outline to either the post-process outline or the geometry outline
 * component, both fetched or created lazily from MPostEffectMgr. It listens for post type changes,
 * quality changes and selection changes. On each one it sets the components' enabled flags from
 * the manager's settings, which in turn runs their OnEnable or OnDisable. The finalizer marks the
 * controller deprecated and removes those listeners.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MOutlineController : IMOutline
    {
        private MOutlineBase _post;
        private MOutlineBase _geometry;
        public bool Deprecated { get; set; }
        public bool IgnoreOutline { get; set; }
        public bool ForceGeometryOutline { get; set; }
        /// <summary>
        /// True when outlines are not ignored and at least one component exists and is active;
        /// checking does not create any component.
        /// </summary>
        internal bool HasActive
        {
            get { return !IgnoreOutline && (PostIsActive() || GeometryIsActive()); }
        }

        private bool PostIsActive()
        {
            return null != _post && _post.IsActive;
        }

        private MOutlineBase GetPost()
        {
            if (null == _post)
            {
                _post = MPostEffectMgr.singleton.GetOrCreateComponent<MPostOutline>();
            }
            return _post;
        }

        private bool GeometryIsActive()
        {
            return null != _geometry && _geometry.IsActive;
        }

        private MOutlineBase GetGeometry()
        {
            if (null == _geometry)
            {
                _geometry = MPostEffectMgr.singleton.GetOrCreateComponent<MGeometryOutline>();
            }
            return _geometry;
        }

        private MEventHandler _onModifyTarget;
        public MOutlineController()
        {
            Deprecated = false;
            IgnoreOutline = false;
            _onModifyTarget = new MEventHandler(onModifyTarget);
            MPostEffectMgr.singleton.OnModifyPostTypeFunc += onModifyStatus;
            MPostEffectMgr.singleton.OnModifyQualityLevelFunc += onModifyStatus;
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_SelectEntityChanged, _onModifyTarget);
        }

        ~MOutlineController()
        {
            Deprecated = true;
            IgnoreOutline = true;
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_SelectEntityChanged, _onModifyTarget);
            MPostEffectMgr.singleton.OnModifyPostTypeFunc -= onModifyStatus;
            MPostEffectMgr.singleton.OnModifyQualityLevelFunc -= onModifyStatus;
        }
        
        private void onModifyTarget(IEventArg e)
        {
            onGeometryModifyStatus();
        }
        private void onModifyStatus()
        {
            onPostModifyStatus();
            onGeometryModifyStatus();
        }

        private void onPostModifyStatus()
        {
            // Calling GetPost creates the component if needed, even when the result is to disable
            // it.
            GetPost().enabled = MPostEffectMgr.singleton.IsUsePostOutline;
        }

        private void onGeometryModifyStatus()
        {
            bool useGeometry = MPostEffectMgr.singleton.IsUseGeometryOutline;
            // enabled is written only when the value actually changes.
            if (GetGeometry().enabled != useGeometry)
            {
                GetGeometry().enabled = useGeometry;
            }
        }

        /// <summary>
        /// 需要描边的对象直接调用
        /// </summary>
        /// <param name="renderer"></param>
        /// <param name="colorTypePosID">颜色种类 目前顺序：Normal(0)，Enemy(1)，Team(2)</param>
        /// <param name="keyWord">为Occluder时作为遮挡物绘制（仅后处理描边）</param>
        public void AddRendererToOutlineBuffer(Renderer renderer, int colorTypePosID = 0, string keyWord = "")
        {
            if (colorTypePosID < 0 || colorTypePosID >= MOutlineBase.Color_Type_Max_Value)
            {
                MDebug.singleton.AddErrorLogF("colorTypePosID:{0} is out of range Color_Type_Max_Value:{1}", colorTypePosID, MOutlineBase.Color_Type_Max_Value);
                return;
            }
            if (Deprecated)
                return;
            // Slot 0 prefers the post-process outline. Other slots, or slot 0 when post is
            // inactive, go to the geometry outline if it is active; otherwise the renderer is
            // dropped. For example, slot 2 with both components active goes to geometry, and the
            // keyword reaches only the post path.
            if (colorTypePosID == 0 && PostIsActive())
            {
                _post.AddRenderer(renderer, 0, keyWord);
            }
            else if (GeometryIsActive())
            {
                _geometry.AddRenderer(renderer, colorTypePosID, "");
            }
        }
    }
}
