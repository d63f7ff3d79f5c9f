/*
 * Localizes one UI text component, either a legacy Text or a TextMeshProUGUI, from the string pool
 * by LocalKey. Awake caches the components, takes pooled setters for them and saves the authored
 * text. OnEnable, only when not running the main language, swaps fonts once and writes the pooled
 * string once, falling back to the saved text. OnDestroy uninitializes the setters and returns
 * them to their pools.
 */
using TMPro;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    [DisallowMultipleComponent]
    public class UIStringLocal : MonoBehaviour
    {
        /// <summary>
        /// Set on the first refresh or by MarkRefreshed. After that freshTxt does nothing, so the
        /// text is written at most once per component.
        /// </summary>
        bool _freshed = false;

        public uint LocalKey;
        public bool Ignore;
        public bool NotNeedReplaceFont;
        /// <summary>
        /// When set, an empty lookup leaves the text as it is, and Awake saves no original text.
        /// </summary>
        public bool CheckSwitchOff;

        /// <summary>
        /// Set by OnDisable when an Ignore component is disabled at least 0.2 s after its last
        /// enable, and cleared on enable.
        /// </summary>
        [System.NonSerialized]
        public bool CustomActiveFlag = false;
        [System.NonSerialized]
        private float _lastActiveTime = 0;
        private Text _txt = null;
        private TextMeshProUGUI _tmp = null;
        private MTextMeshProSetter _tmpSetter = null;
        private MTextSetter _textSetter = null;
        public bool IsTmp = false;
        public MTextSetter TxtSetter {
            get
            {
                return _textSetter;
            }
        }
        public MTextMeshProSetter TmpSetter
        {
            get
            {
                return _tmpSetter;
            }
        }

        public void MarkRefreshed()
        {
            if (!_freshed)
            {
                _freshed = true;
            }
        }

        /// <summary>
        /// TextMeshPro wins when both components exist. With an empty lookup and CheckSwitchOff
        /// off, it writes back the text saved in Awake, or the current text when none was saved.
        /// </summary>
        void freshTxt()
        {
            if (_freshed)
            {
                return;
            }
            _freshed = true;
            // Key 0 marks the component as refreshed without touching its text.
            if (LocalKey == 0) return;
            string LocalVal = StringPoolManager.singleton.GetString(LocalKey);
            if (!string.IsNullOrEmpty(LocalVal))
            {
                if(_tmp) _tmp.text = LocalVal;
                else if(_txt) _txt.text = LocalVal;
            }
            else
            {
                if (CheckSwitchOff) return;
                string origin = _originalString;
                if (string.IsNullOrEmpty(origin))
                {
                    if (_tmp) origin = _tmp.text;
                    else if (_txt) origin = _txt.text;
                }
                if (_tmp)
                {
                    _tmp.text = origin ?? string.Empty;
                }
                else if(_txt)
                {
                    _txt.text = origin ?? string.Empty;
                }
            }
        }

        void replaceFont()
        {
            if (!_txt) return;
            var orgName = _txt.font.name;
            _textSetter.SetFontAsync(orgName);
        }

        /// <summary>
        /// After the font loads, the material named by the setter's OrgMaterialName is loaded as
        /// well.
        /// </summary>
        void onSetTmpFontCallback(TextMeshProUGUI t, TMP_FontAsset a)
        {
            _tmpSetter.SetMatrialAsync(_tmpSetter.OrgMaterialName);
        }

        void replaceTmp()
        {
            if (null != _tmp)
            {
                _tmpSetter.SetFontAsync(_tmp.font.name, onSetTmpFontCallback);
            }
        }

        /// <summary>
        /// The Text setter is created whenever _txt starts null, and the TextMeshPro setter only
        /// when that component is found.
        /// </summary>
        void Awake()
        {
            if (null == _txt)
            {
                _txt = GetComponent<Text>();
                if (null == _textSetter)
                {
                    _textSetter = MCommonObjectPool<MTextSetter>.Get();
                    _textSetter.Init(_txt);
                }
            }
            if (null == _tmp)
            {
                //解决EffectText组合继承TMP_TEXT引起的查找异常的问题
                _tmp = GetComponent<TextMeshProUGUI>();
                if (null == _tmpSetter)
                {
                    if (null != _tmp)
                    {
                        _tmpSetter = MCommonObjectPool<MTextMeshProSetter>.Get();
                        _tmpSetter.Init(_tmp);
                    }
                }
            }
            // Runs after the component lookups so that the saved original text comes from the
            // component that was found.
            clearOriginalText();
        }

        void OnEnable()
        {
            // Main-language builds keep the authored text and fonts untouched.
            if (MGameContext.singleton.IsMainLanguage) return;
            if (!NotNeedReplaceFont)
            {
                replaceFont();
                replaceTmp();
                // Setting the flag limits font replacement to the first enable.
                NotNeedReplaceFont = true;
            }
            freshTxt();           
            _lastActiveTime = Time.time;
            CustomActiveFlag = false;
        }

        void OnDisable()
        {
            if (!Ignore) return;
            if (MGameContext.singleton.IsMainLanguage) return;
            if (Time.time - _lastActiveTime >= 0.2f)
            {
                CustomActiveFlag = true;
            }
        }

        private void OnDestroy()
        {
           if(_tmpSetter != null)
            {
                _tmpSetter.Uninit();
                MCommonObjectPool<MTextMeshProSetter>.Release(_tmpSetter);
                _tmpSetter = null;
            }

            if(_textSetter != null)
            {
                _textSetter.Uninit();
                MCommonObjectPool<MTextSetter>.Release(_textSetter);
                _textSetter = null;
            }
        }

        [System.NonSerialized]private string _originalString;

        /// <summary>
        /// Saves the authored text only in play mode, and only for a keyed, not yet refreshed,
        /// non-main-language component with CheckSwitchOff off; it reads Text before TextMeshPro.
        /// With translation debugging on, it also blanks the text and clears Ignore. The text then
        /// stays blank until freshTxt writes the pooled or saved string.
        /// </summary>
        void clearOriginalText()
        {
            _originalString = string.Empty;

            if (!CheckSwitchOff && Application.isPlaying)
            {
                if (_freshed) return;
                if (LocalKey == 0) return;

                if (MGameContext.singleton.IsMainLanguage) return;

                if (_txt)
                {
                    _originalString = _txt.text;
                }
                else if(_tmp)
                {
                    _originalString = _tmp.text;
                }

                if (!MGameContext.singleton.EnableTranslateDebug) return; // 注释该行则始终清理　

                if (_txt)
                {
                    _txt.text = string.Empty;
                }
                else if(_tmp){
                    _tmp.text = string.Empty;
                }

                Ignore = false;
            }
        }
    }
}
