using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Put on an effect's prefab: how many seconds the effect plays before it is taken away.
    /// </summary>
    public class FxTimer : MonoBehaviour
    {
        public float FxTime = 1f;
    }
}
