using UnityEngine;

namespace ZalnoRel
{
    /// <summary>A mirror or water surface that scenes create by name (TypeMapOfZalnoRel).</summary>
    public class MirrorReflection : MonoBehaviour
    {
    }
}
