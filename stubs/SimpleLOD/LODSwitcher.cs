// Stand-in for SimpleLOD's LODSwitcher component: nothing switches here, so it always shows level 0, the full mesh.
using UnityEngine;

public class LODSwitcher : MonoBehaviour
{
    public int GetLODLevel() { return 0; }
}
