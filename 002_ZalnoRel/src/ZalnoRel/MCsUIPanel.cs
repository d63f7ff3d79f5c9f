/*
 * Holds arrays of a panel's UI components, atlas names, canvases and raycasters.
 */
using UnityEngine;
using UnityEngine.UI;


namespace ZalnoRel
{
	public class MCsUIPanel : MonoBehaviour
	{
		public MCsUICom[] ComRefs = null;
		public string[] AtlasNames = null;
		public Canvas[] Canvases = null;
        public GraphicRaycaster[] Raycasters = null;
    }
}
