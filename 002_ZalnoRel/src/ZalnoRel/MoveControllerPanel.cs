/*
 * Wraps a GameObject's MCsUIPanel as a typed view of the joystick. Bind fills four components from
 * fixed positions in the panel's ComRefs.
 */
using UnityEngine;

namespace ZalnoRel
{
    public sealed class MoveControllerPanel
    {
        #region bind

        private MCsUIPanel _panelRef = null;
        public MCsUICom JoyStickPanel;
        public MCsUICom ImgJoyBg;
        public MCsUICom JoyStickArrow;
        public MCsUICom JoyStickThumb;

        public MCsUIPanel Panel => _panelRef;

        public static MoveControllerPanel Bind(GameObject obj)
        {
            var ret = new MoveControllerPanel();
            ret._panelRef = obj.GetComponent<MCsUIPanel>();
            // The panel's ComRefs must hold the joystick panel, background, arrow and thumb at
            // indices 0 to 3, in that order.
            ret.JoyStickPanel = ret._panelRef.ComRefs[0];
            ret.ImgJoyBg = ret._panelRef.ComRefs[1];
            ret.JoyStickArrow = ret._panelRef.ComRefs[2];
            ret.JoyStickThumb = ret._panelRef.ComRefs[3];

            return ret;
        }

        #endregion
    }
}
