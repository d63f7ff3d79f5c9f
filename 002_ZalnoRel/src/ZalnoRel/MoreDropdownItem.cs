using UnityEngine;

namespace ZalnoRel
{
    /// <summary>The component on one entry of a MoreDropdown's list; the binder registers the type.</summary>
    public class MoreDropdownItem : MonoBehaviour
    {
    }
}
