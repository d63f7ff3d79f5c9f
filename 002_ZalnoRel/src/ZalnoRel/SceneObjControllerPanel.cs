/*
 * Gives typed access to fourteen components of a GameObject's MCsUIPanel. Bind fills them from
 * ComRefs entries 0 to 13, in the order the fields are declared.
 */
using UnityEngine;

namespace ZalnoRel
{
 	public sealed class SceneObjControllerPanel
 	{
 		#region bind
		private MCsUIPanel _panelRef =  null;
		public MCsUICom Root;
		public MCsUICom BtnUse;
		public MCsUICom BtnEffect;
		public MCsUICom SceneObjCDText;
		public MCsUICom SceneObjCD;
		public MCsUICom Slider;
		public MCsUICom CircularbarTxt;
		public MCsUICom AddItemObj;
		public MCsUICom BtnAddItem;
		public MCsUICom AddItemCount;
		public MCsUICom AddItemIcon;
		public MCsUICom ExplainPanel;
		public MCsUICom BtnCloseExplain;
		public MCsUICom ExplainTextMessage;
		public MCsUIPanel Panel
		{
			get
			{
				return _panelRef;
			}
		}
        /// <summary>
        /// The private constructor leaves Bind as the only way to create an instance from outside
        /// the class.
        /// </summary>
        private SceneObjControllerPanel(){}
        public static SceneObjControllerPanel Bind( GameObject obj )
        {
			var ret = new SceneObjControllerPanel();
			ret._panelRef = obj.GetComponent<MCsUIPanel>();
			// Each field's index is its position in ComRefs. Inserting or reordering a component
			// on the panel shifts every later field here, so both lists must change together.
			ret.Root = ret._panelRef.ComRefs[0];
			ret.BtnUse = ret._panelRef.ComRefs[1];
			ret.BtnEffect = ret._panelRef.ComRefs[2];
			ret.SceneObjCDText = ret._panelRef.ComRefs[3];
			ret.SceneObjCD = ret._panelRef.ComRefs[4];
			ret.Slider = ret._panelRef.ComRefs[5];
			ret.CircularbarTxt = ret._panelRef.ComRefs[6];
			ret.AddItemObj = ret._panelRef.ComRefs[7];
			ret.BtnAddItem = ret._panelRef.ComRefs[8];
			ret.AddItemCount = ret._panelRef.ComRefs[9];
			ret.AddItemIcon = ret._panelRef.ComRefs[10];
			ret.ExplainPanel = ret._panelRef.ComRefs[11];
			ret.BtnCloseExplain = ret._panelRef.ComRefs[12];
			ret.ExplainTextMessage = ret._panelRef.ComRefs[13];
			
    		return ret;
        }
        #endregion
 	}
}
