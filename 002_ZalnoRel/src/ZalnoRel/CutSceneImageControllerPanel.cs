/*
 * Wraps a GameObject's MCsUIPanel as a typed view that exposes only the panel itself.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class CutSceneImageControllerPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        private CutSceneImageControllerPanel(){}
        public static CutSceneImageControllerPanel Bind( GameObject obj )
        {
			var ret = new CutSceneImageControllerPanel();
			// Bind reads no ComRefs entries, so the panel's component list is not used here.
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			
    		return ret;
        }
        #endregion
 	};
}
