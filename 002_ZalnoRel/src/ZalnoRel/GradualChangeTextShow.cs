/*
 * Shows the value as text through a format string that can come from localization, or renders it
 * as a time from seconds.
 */
using ZenteVio;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    [RequireComponent(typeof(Text))]
    public class GradualChangeTextShow : BaseGradualChangeShow
    {
        /// <summary>
        /// Composite format with the value as {0}; Awake may replace it with a localized string.
        /// </summary>
        public string ShowTextFormat = "{0}";

        [SerializeField]
        private bool _isUseLocalizationKey = false;

        public bool IsUseDateTimeFormat;

        private Text __changeText;

        private Text _changeText
        {
            get
            {
                if (__changeText == null)
                {
                    __changeText = GetComponent<Text>();
                }

                return __changeText;
            }
        }

        /// <summary>
        /// With _isUseLocalizationKey set, the format comes from the string pool under the key of
        /// the UIStringLocal on this object. If that component is missing, an error is logged and
        /// the inspector format stays.
        /// </summary>
        private void Awake()
        {
            if (_isUseLocalizationKey)
            {
                var uiStringLocal = GetComponent<UIStringLocal>();
                if (uiStringLocal == null)
                {
                    MDebug.singleton.AddErrorLog("使用本地化功能时没有取到本地化脚本");
                    return;
                }
                ShowTextFormat = MSingleton<StringPoolManager>.singleton.GetString(uiStringLocal.LocalKey);
            }
        }

        public override void ShowValue(float currentVelua)
        {
            if (_changeText == null)
                return;
            if (IsUseDateTimeFormat)
            {
                // The value is truncated to whole seconds first, so 59.9 becomes 59.
                _changeText.text = ((long) currentVelua).SecondConvertTime(ShowTextFormat);
            }
            else
            {
                // On an invalid format the error is logged and the text keeps its previous
                // content.
                try
                {
                    _changeText.text = string.Format(ShowTextFormat, currentVelua);
                }
                catch (System.Exception)
                {
                    MDebug.singleton.AddErrorLog("输入的ShowTextFormat格式不对,格式：" + ShowTextFormat);
                }
                
            }
        }
    }
}
