using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


namespace ZalnoRel
{
	/// <summary>The game's dropdown: the engine's Dropdown with its OptionData and DropdownItem.</summary>
	public class DropdownEx : Dropdown
	{
		/// <summary>One option of the list, as the engine's; the binder registers it under DropdownEx.</summary>
		public new class OptionData : Dropdown.OptionData
		{
			public OptionData() { }

			public OptionData(string text) : base(text) { }
		}

		/// <summary>One row of the open list: pointing at it selects it, cancelling closes the list.</summary>
		public class DropdownItem : MonoBehaviour, IPointerEnterHandler, ICancelHandler
		{
			public void OnPointerEnter(PointerEventData eventData)
			{
				if (EventSystem.current != null)
					EventSystem.current.SetSelectedGameObject(gameObject);
			}

			public void OnCancel(BaseEventData eventData)
			{
				DropdownEx dropdown = GetComponentInParent<DropdownEx>();
				if (dropdown != null)
					dropdown.Hide();
			}
		}
	}
}
