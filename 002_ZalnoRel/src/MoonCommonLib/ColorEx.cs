/*
 * Turns packed 0xRRGGBBAA numbers or hex text into Unity colours; GetColorByHex parses the text
 * and hands the number to SetHex, and empty or unparsable text gives white.
 */
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>
    /// Colours from hex: 0xRRGGBBAA numbers or "#RRGGBB[AA]" text.
    /// </summary>
    public static class ColorEx
    {
        public static readonly Color EntityNormalColor = Color.white;

        public static Color SetHex(uint rgba)
        {
            return new Color(((rgba >> 24) & 0xff) / 255f, ((rgba >> 16) & 0xff) / 255f, ((rgba >> 8) & 0xff) / 255f, (rgba & 0xff) / 255f);
        }

        public static Color GetColorByHex(string hex)
        {
            if (string.IsNullOrEmpty(hex))
                return Color.white;
            hex = hex.TrimStart('#');
            uint value;
            if (!uint.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out value))
                return Color.white;
            // Six or fewer digits gain an opaque alpha byte, so "ff0000" becomes 0xff0000ff, red,
            // while "f00" becomes 0x000f00ff, a dim green, not red.
            return hex.Length <= 6 ? SetHex((value << 8) | 0xff) : SetHex(value);
        }
    }
}
