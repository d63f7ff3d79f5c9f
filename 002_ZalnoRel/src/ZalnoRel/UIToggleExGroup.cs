using System.Collections.Generic;
using UnityEngine;


namespace ZalnoRel
{
	/// <summary>Keeps at most one of its UIToggleEx on; allowSwitchOff lets the last one be turned off.</summary>
	public class UIToggleExGroup : MonoBehaviour
	{
		public bool allowSwitchOff = false;

		private readonly List<UIToggleEx> _toggles = new List<UIToggleEx>();

		public void RegisterToggle(UIToggleEx toggle)
		{
			if (!_toggles.Contains(toggle)) _toggles.Add(toggle);
		}

		public void UnregisterToggle(UIToggleEx toggle)
		{
			_toggles.Remove(toggle);
		}

		public void NotifyToggleOn(UIToggleEx toggle)
		{
			for (int i = 0; i < _toggles.Count; i++)
			{
				if (_toggles[i] != toggle && _toggles[i] && _toggles[i].isOn) _toggles[i].isOn = false;
			}
		}
	}
}
