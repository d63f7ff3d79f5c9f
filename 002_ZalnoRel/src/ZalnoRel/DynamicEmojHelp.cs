/*
 * Turns chat emoji codes written as [z<id>] into quad tags, and measures how much extra length
 * those codes add. Both methods scan the text with the same regex and parse the bracketed part as
 * an int. They only act on codes whose id has a row in ExpressionTable. Codes with non-numeric or
 * unknown ids are left untouched and are not counted.
 */
using MoonCommonLib;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace ZalnoRel
{
    /// <summary>
    ///动态表情（逗号表情）
    /// </summary>
    public static class DynamicEmojHelp
    {
        //    [z31][z2][z45]

        static Regex _emojiRegex = new Regex(@"\[z(.+?)\]");

        /// <summary>
        /// Returns the summed length beyond four characters of every known code. For example,
        /// "[z101]" (6 chars) adds 2 and "[z1]" adds 0. A repeated code is counted once per
        /// occurrence. Null or empty text gives 0.
        /// </summary>
        public static int GetInputTextEmojiLength(string outputText)
        {
            if (string.IsNullOrEmpty(outputText))
                return 0;
            var iLenth = 0;
            var vCollection = _emojiRegex.Matches(outputText);
            foreach (Match item in vCollection)
            {
                if (item.Groups.Count > 1)
                {
                    int temp = 0;
                    if (int.TryParse(item.Groups[1].Value, out temp))
                    {
                        ExpressionTable.RowData rowData = ExpressionTable.singleton.GetByID(temp);
                        //根据这个id 去表格中取一条 数据
                        // 得到相应的 图集名 单图名 个数
                        if (rowData != null)
                        {
                            //提前截取掉表情需要占用的字数，(比如表情应该占6个长度，但是显示时显示的是 [z101] 目前长度为1,改代码之前所有的代码审核过了输入框的字数限制所以还是统一采用截取表情需要占用的字数方法)
                            iLenth += item.Value.Length;
                            //[z1] 表情的占位符不止一位
                            iLenth -= 4;
                        }
                    }
                }
            }
            return iLenth;
        }

        public static String LinkPlaceholder = "[li]";
        /// <summary>
        /// Replaces each known code with a quad tag built from the row's sprite name and atlas. The
        /// anim attribute is written as True or False. Null or empty input returns an empty string
        /// rather than null.
        /// </summary>
        public static string ReplaceInputTextEmojiContent(string outputText)
        {
            if (String.IsNullOrEmpty(outputText))
                return String.Empty;
            var vCollection = _emojiRegex.Matches(outputText);
            foreach (Match item in vCollection)
            {
                if (item.Groups.Count > 1)
                {
                    int temp = 0;
                    if (int.TryParse(item.Groups[1].Value, out temp))
                    {
                        ExpressionTable.RowData rowData = ExpressionTable.singleton.GetByID(temp);
                        //根据这个id 去表格中取一条 数据
                        // 得到相应的 图集名 单图名 个数
                        if (rowData != null)
                        {
                            // 在转图头表情时决定每个表情是否是动态的 .默认为空字符
                            bool isDynamic = rowData.ExpressionName.Contains("{0}");
                            //当 isDynamic 为true 时  setData 用 string.fromat（Setdata,0）转下.
                            // =true 为固定显示第0 张 = false就是正常的做法 第3位传参为 isDynamic
                            StringBuilder quadSb = SharedStringBuilder.Get();
                            quadSb.AppendFormat("<quad spname={0} atname={1} size=20 width=1 anim={2}/>", rowData.ExpressionName, rowData.Atlas, isDynamic);

                            // Replace swaps every occurrence at once, so when a code appears twice
                            // the later match finds nothing left to replace.
                            outputText = outputText.Replace(item.Value, quadSb.ToString());
                        }
                    }
                }
            }
            return outputText;
        }
    }
}
