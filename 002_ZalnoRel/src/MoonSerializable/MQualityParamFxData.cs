using System;

namespace MoonSerializable
{
    /// <summary>Effect limits of one effect level.</summary>
    [Serializable]
    public struct MQualityParamFxData
    {
        public int Level;
        public int MaxParticleCount;
    }
}
