using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>The component on MShell's root that coroutines run on.</summary>
    public class MCoroutineRunner : MonoBehaviour
    {
    }
}
