using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The icon sets of the HUD word data, found by type.</summary>
    public class SpriteAssembly : MonoBehaviour
    {
        public SpriteCell[] cells = new SpriteCell[0];

        public SpriteCell GetDataByType(EWordType type)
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
