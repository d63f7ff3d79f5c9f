using UnityEngine;

namespace ZalnoRel
{
    /// <summary>A dropdown that windows create by name (TypeMapOfZalnoRel) and fill from Lua.</summary>
    public class MoreDropdown : MonoBehaviour
    {
    }
}
