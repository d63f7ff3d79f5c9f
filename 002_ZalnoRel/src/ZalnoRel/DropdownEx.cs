using UnityEngine.UI;


namespace ZalnoRel
{
	/// <summary>The game's dropdown: the engine's Dropdown with its OptionData and DropdownItem.</summary>
	public class DropdownEx : Dropdown
	{
	}
}
