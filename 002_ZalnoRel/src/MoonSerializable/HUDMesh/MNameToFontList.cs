/*
 * Finds the Font paired with an EFontName by the position of the first matching name; a missing
 * name, or a position past the end of fonts, gives null.
 */
using UnityEngine;

namespace MoonSerializable.HUDMesh
{
    /// <summary>The HUD fonts asset: names[i] names fonts[i].</summary>
    public class MNameToFontList : ScriptableObject
    {
        public EFontName[] names = new EFontName[0];
        public Font[] fonts = new Font[0];

        public Font GetData(EFontName fontName)
        {
            int i = System.Array.IndexOf(names, fontName);
            return i >= 0 && i < fonts.Length ? fonts[i] : null;
        }
    }
}
