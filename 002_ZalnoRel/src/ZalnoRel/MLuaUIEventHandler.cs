using UnityEngine;

namespace ZalnoRel
{
    /// <summary>A UI node's argument for the event handlers of its window, set in the prefab.</summary>
    public class MLuaUIEventHandler : MonoBehaviour
    {
        public string arg;
    }
}
