/*
 * Wraps a GameObject's MCsUIPanel as a typed view. Bind fills TxtWord from the panel's ComRefs.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class CutSceneCvControllerPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUICom TxtWord;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        private CutSceneCvControllerPanel(){}
        public static CutSceneCvControllerPanel Bind( GameObject obj )
        {
			var ret = new CutSceneCvControllerPanel();
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			// TxtWord is read from index 0, so the word label must be the first entry of the
			// panel's ComRefs.
			ret.TxtWord = ret._panelRef.ComRefs[0];
			
    		return ret;
        }
        #endregion
 	};
}
