/*
 * Counts the triangles and vertices a Text's glyphs produce once the sibling gradient and shadow
 * effects have run, so a later mesh pass can map a vertex index back to its role. SetBasicInfo
 * must run before either query, because both read the counts it fills. IsShadowCharacter treats
 * the first half of the vertex stream as the shadow copy. IsFringeCharacter flags four fixed
 * vertex offsets at the start and end of each glyph.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class TextBasicInfo
    {
        /// <summary> Text </summary>
        public Text uiText;
        
        /// <summary> 每个字符的三角形数量 </summary>
        public int oneTriangleNum;

        /// <summary> 每个字符的顶点数量 </summary>
        public int oneVertexNum;

        /// <summary> Text文本字符变成三角备数量 </summary>
        public int totalTriangleNum;

        /// <summary> 变成总三角形顶点数量 </summary>
        public int totalVertexNum;
        
        /// <summary> 是否使用阴影 </summary>
        public bool isUseShadow;

        /// <summary> 是否使用颜色渐变 </summary>
        public bool isUseGradientColor;

        /// <summary> 是否使用描边 </summary>
        public bool isUseOutLine;

        public TextBasicInfo()
        {
        }

        public TextBasicInfo(Text text, UITextGradientColor textGradientColor, UITextShadow textShadow, UITextOutLine textOutLine)
        {
            SetBasicInfo(text, textGradientColor, textShadow, textOutLine);
        }

        /// <summary>
        /// 设置基础信息
        /// </summary>
        /// <param name="text"></param>
        /// <param name="textGradientColor"></param>
        /// <param name="textShadow"></param>
        /// <param name="textOutLine"></param>
        public void SetBasicInfo(Text text, UITextGradientColor textGradientColor, UITextShadow textShadow, UITextOutLine textOutLine)
        {
            uiText = text;
            
            isUseGradientColor = textGradientColor != null && textGradientColor.IsUseGradient;
            isUseShadow = textShadow != null && textShadow.IsUseShadow;
            isUseOutLine = textOutLine != null && textOutLine.IsUseOutLine;

            // Per glyph, a plain quad is 2 triangles, each middle gradient key adds a band of 2,
            // and a shadow doubles the total; e.g. 3 keys with shadow gives (2 + 2) × 2 = 8
            // triangles and 24 vertices.
            oneTriangleNum = 2;
            
            if (isUseGradientColor)
            {
                oneTriangleNum += (textGradientColor.GradientColor.colorKeys.Length - 2) * 2;
            }

            if (isUseShadow)
            {
                oneTriangleNum *= 2;
            }

            oneVertexNum = oneTriangleNum * 3;

            // Takes the smaller of the generator's character count and the string length, e.g. 5
            // for a 5-character string with 6 generated characters.
            int maxLength = uiText.cachedTextGenerator.characterCount > uiText.text.Length
                ? uiText.text.Length
                : uiText.cachedTextGenerator.characterCount;
            
            totalTriangleNum = maxLength * oneTriangleNum;
            totalVertexNum = totalTriangleNum * 3;
        }
        
        /// <summary>
        /// 是否是阴影文字
        /// </summary>
        /// <param name="curVertexNum"></param>
        /// <returns></returns>
        public bool IsShadowCharacter(int curVertexNum)
        {
            if (!isUseShadow)
                return false;

            // Matches the shadow effect placing its offset copies in the first half of the stream;
            // the outline pass calls this with the start index of each triangle.
            if (curVertexNum < totalVertexNum / 2)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否渐变文字
        /// </summary>
        /// <param name="curVertexNum"></param>
        /// <returns></returns>
        public bool IsFringeCharacter(int curVertexNum)
        {
            if (!isUseGradientColor)
                return false;

            // Holds the vertex offset within its glyph; with oneVertexNum 12 the test matches
            // offsets 0, 1, 9 and 10.
            int curTriangleNum = curVertexNum % oneVertexNum;
            
            if (curTriangleNum == 0
                || curTriangleNum == 1
                || curTriangleNum == oneVertexNum - 3
                || curTriangleNum == oneVertexNum - 2)
            {
                return true;
            }

            return false;
        }
    }
}
