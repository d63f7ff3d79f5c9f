// Stand-in for TextMesh Pro's text components (TMPro: TMP_Text, TextMeshProUGUI, TextMeshPro): they keep text, font and material.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        protected string m_text = "";
        protected TMP_FontAsset m_fontAsset;
        protected Material m_sharedMaterial;

        public virtual string text { get { return m_text; } set { m_text = value ?? ""; } }

        public TMP_FontAsset font
        {
            get { return m_fontAsset; }
            set
            {
                m_fontAsset = value;
                if (value != null && value.material != null) m_sharedMaterial = value.material;
            }
        }

        // Without a material of its own the text uses its font's.
        public virtual Material fontSharedMaterial
        {
            get { return m_sharedMaterial != null ? m_sharedMaterial : m_fontAsset != null ? m_fontAsset.material : null; }
            set { m_sharedMaterial = value; }
        }

        public float fontSize { get; set; } = 36f;
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TextMeshPro : TMP_Text { }

    public class TMP_FontAsset : ScriptableObject
    {
        public Material material;
    }
}
