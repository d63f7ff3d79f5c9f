/*
 * Wraps a GameObject's MCsUIPanel as a typed view. Bind fills MovieView from the panel's ComRefs.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class CutSceneFullScreenVideoPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUICom MovieView;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        private CutSceneFullScreenVideoPanel(){}
        public static CutSceneFullScreenVideoPanel Bind( GameObject obj )
        {
			var ret = new CutSceneFullScreenVideoPanel();
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			// MovieView is read from index 0, so the panel's ComRefs must list the movie component
			// first.
			ret.MovieView = ret._panelRef.ComRefs[0];
			
    		return ret;
        }
        #endregion
 	};
}
