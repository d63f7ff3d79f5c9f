/*
 * Specialises MGameObject for UI prefabs and caches the Canvas, RectTransform and MCsUIPanel found
 * on the root when the object is adopted. onSetActive handles visibility. With a panel, its
 * canvases move between VisibleLayerID and MLayer.ID_INVISIBLE and its raycasters are toggled;
 * without one, the Canvas is enabled or disabled, and as a last resort the GameObject itself is
 * activated. Reset hides a pooled canvas and clears the caches before the base reset.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace ZalnoRel
{ 
    public class MUIGameObject : MGameObject
    {
		private Canvas _canvasCache = null;
		private MCsUIPanel _csPanel = null;
		private CanvasGroup _canvasGroupCache = null;
		private RectTransform _rectTransCache = null;
        private int _visibleLayerID = MLayer.ID_DEFAULT;
		public Canvas Canvas
        {
			get
            {
				return _canvasCache;
            }
        }
		public RectTransform RectTrans
        {
			get
            {
				return _rectTransCache;
            }
        }
		/// <summary>
		/// Created on the root the first time it is read; this needs a loaded object, since UObj is
		/// null before loading.
		/// </summary>
		public CanvasGroup CanvasGroup
		{
			get
			{
				if (!_canvasGroupCache)
				{
					_canvasGroupCache = UObj.GetOrCreateComponent<CanvasGroup>();
				}
				return _canvasGroupCache;
			}
		}

		public MCsUIPanel CsPanel
        {
			get
            {
				return _csPanel;
            }
        }

        /// <summary>
        /// A change takes effect only at the next onSetActive call; it is not reapplied here.
        /// </summary>
        public int VisibleLayerID
        {
            get
            {
                return _visibleLayerID;
            }
            set
            {
                _visibleLayerID = value;
            }
        }

		/// <summary>
		/// The caches are filled before base.InitGameObject because that call replays pending
		/// active and layer changes, and those use _csPanel and _canvasCache.
		/// </summary>
		protected override void InitGameObject(GameObject obj)
		{
			if (obj)
			{
				_canvasCache = obj.GetComponent<Canvas>();
				_rectTransCache = obj.GetComponent<RectTransform>();
				_csPanel = obj.GetComponent<MCsUIPanel>();
			}
			base.InitGameObject(obj);
		}

        public override void Reset()
        {
            if (_usePool && _canvasCache)
                onSetActive(false);

            _canvasCache = null;
			_rectTransCache = null;
			_canvasGroupCache = null;
			_visibleLayerID = MLayer.ID_DEFAULT;
			base.Reset();
        }

		/// <summary>
		/// Unlike the base version, every child gets the layer and _ignoreLayers is not consulted.
		/// </summary>
		protected override void onSetLayer(int layer)
		{
            MCommonFunctions.SetLayerRecursive(Trans, layer);
        }

        public void EnableRaycaster(bool enable)
        {
            if (_csPanel && _csPanel.Raycasters != null)
            {
                for (int i = 0; i < _csPanel.Raycasters.Length; i++)
                {
                    var ray = _csPanel.Raycasters[i];
                    if (ray.enabled != enable)
                    {
                        ray.enabled = enable;
                    }
                }
            }
        }
        
        protected override void onSetActive(bool value)
		{
			if (_csPanel)
			{
				for (int i = 0, max = _csPanel.Canvases.Length; i < max; i++)
				{
					_csPanel.Canvases[i].gameObject.layer = value ? VisibleLayerID : MLayer.ID_INVISIBLE;
				}
                EnableRaycaster(value);
            }
			else if (_canvasCache)
			{
                //兼容逻辑，挂载了MCsUIPanel的Canvas不再使用enable属性控制显示
                if (_canvasCache.enabled != value)
                {
    				_canvasCache.enabled = value;
                }
			}
			else
			{
                // GameObject activity changes only when neither a panel nor a canvas exists.
                if (_unityObj.activeSelf != value)
                {
    				_unityObj.SetActive(value);
                }
			}
		}

        public override void Recycle()
        {
            MActionObjectPool<MUIGameObject>.Release(this);
        }
    }
}
