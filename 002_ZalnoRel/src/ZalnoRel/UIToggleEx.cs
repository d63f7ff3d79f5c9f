using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


namespace ZalnoRel
{
	/// <summary>
	/// A toggle drawn by two objects: buttonOn shows while on, buttonOff while off. In a group, turning
	/// one on turns the others off. With canOnlyOn a click can turn it on but not off.
	/// </summary>
	public class UIToggleEx : MonoBehaviour, IPointerClickHandler
	{
		[Serializable]
		public class ToggleEvent : UnityEvent<bool>
		{
		}

		public GameObject buttonOn;
		public GameObject buttonOff;
		public bool canOnlyOn = false;
		public ToggleEvent onValueChanged = new ToggleEvent();

		[SerializeField]
		private UIToggleExGroup _group;
		[SerializeField]
		private bool _isOn = false;

		public UIToggleExGroup group
		{
			get { return _group; }
			set
			{
				if (_group == value) return;
				if (_group) _group.UnregisterToggle(this);
				_group = value;
				if (_group)
				{
					_group.RegisterToggle(this);
					if (_isOn) _group.NotifyToggleOn(this);
				}
			}
		}

		public bool isOn
		{
			get { return _isOn; }
			set
			{
				if (_isOn == value) return;
				_isOn = value;
				if (_isOn && _group) _group.NotifyToggleOn(this);
				refresh();
				onValueChanged.Invoke(_isOn);
			}
		}

		private void Awake()
		{
			if (_group) _group.RegisterToggle(this);
			refresh();
		}

		private void OnDestroy()
		{
			if (_group) _group.UnregisterToggle(this);
		}

		private void refresh()
		{
			if (buttonOn) buttonOn.SetActive(_isOn);
			if (buttonOff) buttonOff.SetActive(!_isOn);
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if (_isOn)
			{
				// An on toggle stays on when it may only be turned on, or when its group needs one on.
				if (canOnlyOn || (_group && !_group.allowSwitchOff)) return;
				isOn = false;
			}
			else
			{
				isOn = true;
			}
		}
	}
}
