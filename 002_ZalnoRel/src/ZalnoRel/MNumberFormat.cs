/*
 * Formats numbers with thousands separators. One way parses a whole string as a long and applies a
 * .NET numeric format, N0 by default. The other runs two regular expressions over free text:
 * _extractFormatRegex finds each number outside a <...> tag and passes its capture group to
 * _formatRegex, which inserts a comma before each group of three integer digits. GlobalSwitch
 * turns all formatting off and returns the input unchanged or its plain ToString. Both expressions
 * can be replaced at runtime.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace ZalnoRel
{
    [DisallowMultipleComponent]
    public class MNumberFormat : MonoBehaviour
    {
        /// <summary>
        /// 全局开关
        /// </summary>
        public static bool GlobalSwitch = true;

        /// <summary>
        /// $0 is the whole match, which is empty for the zero-width _formatRegex, so each match
        /// just inserts a comma.
        /// </summary>
        public static string ReplacementStr = "$0,";
        /// <summary>
        /// A number starts with a nonzero digit and may have a fractional part; the leading
        /// lookbehind skips digits that follow an unclosed '&lt;'.
        /// </summary>
        private static Regex _extractFormatRegex = new Regex("(?<!<[^>]*)([1-9]\\d*\\.?\\d*)(?<!>)");
        /// <summary>
        /// Matches each position inside a digit run that is followed by whole groups of three
        /// digits up to the run's end, but not after a decimal point: 1234567.891 becomes
        /// 1,234,567.891.
        /// </summary>
        private static Regex _formatRegex = new Regex("(?<!\\.\\d*)\\B(?=(\\d{3})+(?!\\d))");

        [SerializeField, HideInInspector] public bool UseNumberFormatWithRegex = false;
        public const string NumberFormatStr = "N0";
        
        /// <summary>
        /// lua部分使用
        /// 将传入的原始字符串根据正则表达式在数字串后面加上 ","
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string GetMatchEvaluatorResult(string source)
        {
            return _formatRegex.Replace(source, ReplacementStr);
        }

        /// <summary>
        /// lua部分使用
        /// 将传入的原始字符串根据正则表达式在数字串后面加上 ","
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public static string GetMatchEvaluatorResult(Match match)
        {
            // Group 1 is the number captured by _extractFormatRegex; a null match yields an empty
            // string.
            if (match != null && match.Groups.Count > 0)
                return _formatRegex.Replace(match.Groups[1].Value, ReplacementStr);
            else return string.Empty;
        }

        /// <summary>
        /// 将传入的原始字符串根据正则表达式在数字串后面加上 ","
        /// 优先使用这种方式
        /// </summary>
        /// <param name="source"></param>
        /// <param name="useRegex">用正则表达式去匹配数字字符串</param>
        /// <param name="formatStr"></param>
        /// <returns></returns>
        public static string GetNumberFormat(string source, bool useRegex = false, string formatStr = null)
        {
            if (!GlobalSwitch)
                return source;
                
            if (useRegex)
                return _extractFormatRegex.Replace(source, GetMatchEvaluatorResult);
            else
            {
                // Without regex the whole string must parse as a long, e.g. "1234567" becomes
                // 1,234,567. Anything else, such as "12 apples", is returned unchanged.
                if (long.TryParse(source, out var result))
                {
                    return GetNumberFormat(result, formatStr);
                }
                else
                    return source;
            }
        }

        /// <summary> "0,000,000,000"
        /// 目前所传入的只能是：>=0 的 整数
        /// </summary>
        /// <param name="num"></param>
        /// <param name="formatStr">通常用"N0"</param>
        public static string GetNumberFormat(double num, string formatStr = null)
        {
            if (!GlobalSwitch)
                return num.ToString();
            // N0 rounds to no decimals and groups digits with the current culture's separator.
            return num.ToString(formatStr == null? NumberFormatStr : formatStr);
        }

        /// <summary> "0,000,000,000"
        /// 目前所传入的只能是：>=0 的 整数
        /// </summary>
        /// <param name="num"></param>
        /// <param name="formatStr"></param>
        public static string GetNumberFormat(long num, string formatStr = null)
        {
            if (!GlobalSwitch)
                return num.ToString();    
            return num.ToString(formatStr == null ? NumberFormatStr : formatStr);
        }

        /// <summary>
        /// 供lua部分使用，在lua那边重新设置向字符串中添加","的正则表达式
        /// </summary>
        /// <param name="newRegex"></param>
        public static void ResetNumberFormatExtractRegex(string newRegex)
        {
            // Both regex fields are static, so a replacement applies to every later call from any
            // instance.
            _extractFormatRegex = new Regex(newRegex);
        }
        
        /// <summary>
        /// 供lua部分使用，在lua那边重新设置向字符串中添加","的正则表达式
        /// </summary>
        /// <param name="newRegex"></param>
        public static void ResetNumberFormatRegex(string newRegex)
        {
            _formatRegex = new Regex(newRegex);
        }
    }
}
