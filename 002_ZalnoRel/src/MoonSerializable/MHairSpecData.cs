using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The hair models that have their own "_S" texture.</summary>
    public class MHairSpecData : ScriptableObject
    {
        public string[] hairSpec = new string[0];
    }
}
