using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// The screen distortion effect component of an fx.
    /// </summary>
    public class FxDistortion : MonoBehaviour
    {
    }
}
