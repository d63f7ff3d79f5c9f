/*
 * Keeps a UI Text from breaking lines at ordinary spaces by swapping each space for a non-breaking
 * space (U+00A0) whenever the Text marks its vertices dirty. When IgnoreRichText is on and the
 * Text supports rich text, ReplaceRichText rewrites only the text outside <...> tags, so spaces
 * inside tags stay as they are. The Text's own dirty callback drives everything, and the component
 * also runs in edit mode.
 */
using System.Text;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    //主要解决防止中文自动换行后，标点字符占据行头影响观感
    [RequireComponent(typeof(Text))]
    [ExecuteInEditMode]
    internal class MNonBreakingSpaceText : MonoBehaviour
    {
        private static readonly char SpaceChat = ' ';
        private static readonly char nonBreakingSpace = '\u00A0';

        private static readonly char RichStartSt = '<';
        private static readonly string RichEndSt = ">";
        private Text text;
        /// <summary>
        /// 是否忽略富文本解析(如果不需要忽略，也不设置，则工具编辑，运行时字符出现换行不处理)
        /// </summary>
        public bool IgnoreRichText = false;

        private void Awake()
        {
            text = GetComponent<Text>();
            // Registered once in Awake. Each change to the Text calls OnTextChange, including the
            // change that OnTextChange itself makes.
            text.RegisterDirtyVerticesCallback(OnTextChange);
        }


        public void OnTextChange()
        {
            if (string.IsNullOrEmpty(text.text))
            {
                return;
            }

            //判定方法，如果设置为true，则尝试解析富文本后，忽略富文本再设置,如果设置为true却还是不起效，进去看看一定是富文本判定bug需要解决
            if (text.supportRichText && IgnoreRichText)
            {
                text.text = ReplaceRichText(text.text);
                return;
            }

            // Assigning text.text triggers this callback again; the second pass finds no plain
            // spaces, so the Contains check ends the cycle.
            if (text.text.Contains(" "))
            {
                text.text = text.text.Replace(SpaceChat, nonBreakingSpace);
            }
        }

        private string ReplaceRichText(string content)
        {
            StringBuilder allContents = SharedStringBuilder.Get();
            try
            {
                // 根据 < > 符号解析字符串存到allContents中，用于解决由于添加了 < > 后导致文本大小的问题
                int index = 0;
                string tempContent = string.Empty;
                // Walks the string one '>' at a time: text before a tag gets its spaces replaced
                // and the tag itself is copied as is. E.g. "a b<color=red>c d</color>" keeps both
                // tags and turns the two spaces into U+00A0.
                while(index < content.Length)
                {
                    int richEndIndext = content.IndexOf(RichEndSt, index);
                    if(richEndIndext < 0)
                    {
                        // With no '>' left, the rest is plain text and is converted in full.
                        tempContent = content.Substring(index);
                        allContents.Append(tempContent.Replace(SpaceChat, nonBreakingSpace));
                        break;
                    }
                    int richStartIndext = -1;
                    // Searches backwards from the '>' for a '<' over the positions after index.
                    // When none is found, everything through the '>' is copied unchanged.
                    richStartIndext = content.LastIndexOf(RichStartSt, richEndIndext, richEndIndext - index);
                    if (richStartIndext < 0)
                    {
                        tempContent = content.Substring(index, richEndIndext - index + RichEndSt.Length);
                        allContents.Append(tempContent);
                        index = richEndIndext + RichEndSt.Length;
                        continue;
                    }
                    if (richStartIndext > index)
                    {
                        tempContent = content.Substring(index, richStartIndext - index);
                        allContents.Append(tempContent.Replace(SpaceChat, nonBreakingSpace));
                    }
                    tempContent = content.Substring(richStartIndext, richEndIndext - richStartIndext + RichEndSt.Length);
                    allContents.Append(tempContent);
                    index = richEndIndext + RichEndSt.Length;
                }
                content = allContents.ToString();
                allContents.Clear();
            }
            catch(System.Exception e)
            {
                // content has not been reassigned yet at this point, so on any exception the
                // original string is returned and the error is logged.
                allContents.Clear();
                MSingleton<MDebug>.singleton.AddErrorLog("[MNonBreakingSpaceText]解析异常 => content={0}\nerror={1}",content, e.ToString());
            }
            return content;
        }
    }
}
