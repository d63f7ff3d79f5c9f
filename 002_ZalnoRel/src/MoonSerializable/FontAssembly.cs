using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The sprite fonts of the HUD word data, found by type.</summary>
    public class FontAssembly : MonoBehaviour
    {
        public FontCell[] cells = new FontCell[0];

        public FontCell GetDataByType(EWordType type)
        {
            foreach (var cell in cells)
            {
                if (cell.type == type)
                    return cell;
            }
            return null;
        }
    }
}
