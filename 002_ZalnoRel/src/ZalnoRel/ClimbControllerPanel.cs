/*
 * Wraps a GameObject's MCsUIPanel as a typed view. Bind fills BtnJump from the first entry of the
 * panel's ComRefs.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class ClimbControllerPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUICom BtnJump;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        /// <summary>
        /// The private constructor makes Bind the only way to get an instance from outside the
        /// class.
        /// </summary>
        private ClimbControllerPanel(){}
        public static ClimbControllerPanel Bind( GameObject obj )
        {
			var ret = new ClimbControllerPanel();
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			ret.BtnJump = ret._panelRef.ComRefs[0];
			
    		return ret;
        }
        #endregion
 	};
}
