/*
 * Shows the value as the fill fraction of an Image.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [RequireComponent(typeof(Image))]
    public class GradualChangeImageShow : BaseGradualChangeShow
    {
        /// <summary>
        /// Filled on first access so GetComponent runs once.
        /// </summary>
        private Image __changeImage;

        private Image _changeImage
        {
            get
            {
                if (__changeImage == null)
                {
                    __changeImage = GetComponent<Image>();
                }

                return __changeImage;
            }
        }

        public override void ShowValue(float currentVelua)
        {
            // Fraction of the total: a value of 30 with TotalValue 120 fills 0.25.
            _changeImage.fillAmount = currentVelua / TotalValue;
        }
    }
}
