/*
 * Wraps a GameObject's MCsUIPanel as a typed view. Bind fills three components from fixed
 * positions in the panel's ComRefs.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class CutSceneJumpControllerPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUICom BtnJumpClick;
		public MCsUICom BtnJumpLongClick;
		public MCsUICom Share;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        private CutSceneJumpControllerPanel(){}
        public static CutSceneJumpControllerPanel Bind( GameObject obj )
        {
			var ret = new CutSceneJumpControllerPanel();
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			// The panel's ComRefs must be ordered click button, long-click button, share, matching
			// indices 0, 1 and 2 here.
			ret.BtnJumpClick = ret._panelRef.ComRefs[0];
			ret.BtnJumpLongClick = ret._panelRef.ComRefs[1];
			ret.Share = ret._panelRef.ComRefs[2];
			
    		return ret;
        }
        #endregion
 	};
}
