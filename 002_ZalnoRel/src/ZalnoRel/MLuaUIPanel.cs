using UnityEngine;


namespace ZalnoRel
{
	/// <summary>
	/// A Lua window's root: the component and group references MUIBindHelper.BindPanel turns into the
	/// panel's Lua table, with its atlases, canvases and raycasters.
	/// </summary>
	public class MLuaUIPanel : MonoBehaviour
	{
		public bool IsHandler = false;
		public bool IsGenerateOnShow = false;
		public MLuaUICom[] ComRefs = new MLuaUICom[0];
		public MLuaUIGroup[] Groups = new MLuaUIGroup[0];
		public string[] AtlasNames = null;
		public MLuaUICom HandlerRef = null;
		public Canvas[] Canvases = null;
		public MGraphicRaycaster[] Raycasters = null;
		public bool IsFullScreen = false;

		/// <summary>Hides by switching the canvases off, so the panel keeps its state and layout.</summary>
		public void SetVisible(bool visible)
		{
			if (Canvases != null)
			{
				for (int i = 0; i < Canvases.Length; i++)
				{
					if (Canvases[i]) Canvases[i].enabled = visible;
				}
			}
			SetRaycastersEnabled(visible);
		}

		public void SetRaycastersEnabled(bool enabled)
		{
			if (Raycasters == null) return;
			for (int i = 0; i < Raycasters.Length; i++)
			{
				if (Raycasters[i]) Raycasters[i].enabled = enabled;
			}
		}

		public void ClearAllComponent()
		{
			for (int i = 0; i < ComRefs.Length; i++)
			{
				if (ComRefs[i]) ComRefs[i].ClearAll();
			}
			for (int i = 0; i < Groups.Length; i++)
			{
				if (Groups[i]) Groups[i].ClearAllComponent();
			}
		}
	}
}
