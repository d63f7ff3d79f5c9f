/*
 * Finds the MoveController UI lazily and forwards joystick show and hide requests to it; when that
 * UI is missing, ShowPanel returns false and HidePanel does nothing.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
	class VirtualJoystick : MSingleton<VirtualJoystick>
	{
		private UIMoveController _moveCtrlUI = null;
		public UIMoveController MoveCtrlUI
		{
			get
			{
				// The lookup repeats on each access until it succeeds.
				if (_moveCtrlUI == null)
				{
					_moveCtrlUI = MSingleton<MUIManager>.singleton.GetUI<UIMoveController>("MoveController");
				}
				return _moveCtrlUI;
			}
		}

		public bool ShowPanel(Vector2 panelPos, Vector2 pointPos)
		{
			if (MoveCtrlUI != null)
			{
				return MoveCtrlUI.SetJoystickPos(panelPos, pointPos);
			}

			return false;
		}

		public void HidePanel()
		{
			if (MoveCtrlUI != null)
			{
				MoveCtrlUI.InitJoystickPos();
			}
		}

		private Vector2 _hidePos = new Vector2(0f, 0f);
	}
}
