/*
 * Turns one regex match into a rich-text record. Groups 1 and 2 are kept as strings, groups 3, 4
 * and 5 are parsed as float, float and bool, and the whole match text is kept. Each failed parse
 * is logged. A sibling component registers a click handler on its UIRichText's hidden-text event
 * in Awake.
 */
using System.Text.RegularExpressions;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public struct RichTextRegexData
    {
        public string _sp_name;
        public string _at_name;
        public float _size;
        public float _width;
        public bool _anim;
        public string _value;


        /// <summary>
        /// A null match yields empty strings, zeros and false without logging anything.
        /// </summary>
        public RichTextRegexData(Match single_match)
        {
            if (single_match == null)
            {
                _sp_name = string.Empty;
                _at_name = string.Empty;
                _size    = 0.0f;
                _width   = 0.0f;
                _anim    = false;
                _value = string.Empty;
            }
            else
            {
                _sp_name = single_match.Groups[1].Value;
                _at_name = single_match.Groups[2].Value;
                // On a failed parse TryParse writes the default, so group text such as "abc"
                // leaves _size at 0 and logs one error.
                bool is_width_convert = float.TryParse(single_match.Groups[3].Value, out _size);
                bool is_height_convert = float.TryParse(single_match.Groups[4].Value, out _width);
                bool is_anim_convert = bool.TryParse(single_match.Groups[5].Value, out _anim);

                _value = single_match.Value;

                _show_log(is_width_convert, single_match.Groups[3].Value);
                _show_log(is_height_convert, single_match.Groups[4].Value);
                _show_log(is_anim_convert, single_match.Groups[5].Value);
            }
        }

        public void _show_log(bool valid, string value)
        {
            if (valid) {
                return;
            }
            MDebug.singleton.AddErrorLogF("[RichTextData] value: {0} invalid", value);
        }
    }

    /// <summary>
    /// RequireComponent guarantees that the UIRichText fetched and subscribed to in Awake exists.
    /// </summary>
    [RequireComponent(typeof(UIRichText))]
    public class UIShowHidingTextTip : MonoBehaviour
    {
        private UIRichText _richText;

        private void Awake()
        {
            _richText = GetComponent<UIRichText>();
            _richText.onHidingTextClick.AddListener(OnHidingTextClick);
        }

        private void OnHidingTextClick(string text, UnityEngine.EventSystems.PointerEventData eventData)
        {
        }
    }
}
