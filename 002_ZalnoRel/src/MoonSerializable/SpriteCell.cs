using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>The icon of one sprite set.</summary>
    [Serializable]
    public class SpriteCell
    {
        public EWordType type;
        public Sprite sprite;
    }
}
