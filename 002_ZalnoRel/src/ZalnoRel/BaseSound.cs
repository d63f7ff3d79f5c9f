/*
 * Base component holding a sound id, defaulting to 4, for subclasses.
 */
using UnityEngine;

namespace ZalnoRel
{
    public abstract class BaseSound : MonoBehaviour
    {
        public int SoundId = 4;
    }
}
