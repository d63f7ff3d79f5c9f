/*
 * Finds a sprite font's sprite for a character by the character's position in chars.
 */
using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>A sprite font: sprites[i] draws the character chars[i].</summary>
    [Serializable]
    public class FontCell
    {
        public EWordType type;
        public string chars = string.Empty;
        public Sprite[] sprites = new Sprite[0];

        public Sprite GetSpriteByChar(char c)
        {
            // IndexOf takes the first match, so for chars "0123" and c '2' the result is
            // sprites[2].
            int i = chars.IndexOf(c);
            // A character missing from chars, or a position past the end of sprites, gives null.
            return i >= 0 && i < sprites.Length ? sprites[i] : null;
        }
    }
}
