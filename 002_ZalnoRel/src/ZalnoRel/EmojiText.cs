using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>A text that windows create by name (TypeMapOfZalnoRel) for chat lines with emoji.</summary>
    public class EmojiText : Text
    {
    }
}
