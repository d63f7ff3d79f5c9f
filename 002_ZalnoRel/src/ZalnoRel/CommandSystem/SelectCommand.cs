/*
 * Plays an optional voice clip, then sends Lua the player flag, content text, options, jump tags,
 * cancel option name and branch flag so it can show a choice. HandleCommand does not call
 * FinishCommand. CheckArgs is registered through CommandCheckMethodAttribute so script validation
 * can require one tag per option.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;


namespace ZalnoRel.CommandSystem
{
    [CommandArgsAttribute("是否为玩家", typeof(bool), 0, false)]
    [CommandArgsAttribute("内容", typeof(string), 1, false, null, true)]
    [CommandArgsAttribute("选项", typeof(string), 2, false, null, true)]
    [CommandArgsAttribute("跳转tag", typeof(string), 3, false)]
    [CommandArgsAttribute("音效配置", typeof(int), 4, true)]
    [CommandArgsAttribute("取消选项名", typeof(string), 5, true, null, true)]
    [CommandArgsAttribute("是否使用分支界面", typeof(bool), 6, true)]
    [CommandCheckMethodAttribute(nameof(CheckArgs), "选项数量与tag数量必须相同")]
    public class SelectCommand : BaseCommand
    {
        /// <summary>
        /// Options are separated by "//"; the field is public static so CheckArgs splits the same
        /// way.
        /// </summary>
        public static String[] SplitString = new string[] { "//" };

        public override void HandleCommand()
        {
            var _luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));
            var options = Args[2].Value;
            // StringSplitOptions.None keeps empty entries, so "A////B" yields three options.
            var separateOptions = options.Split(SplitString,StringSplitOptions.None);
            var optionListInLua = new List<string>();
            optionListInLua.AddRange(separateOptions);
            var tagList = Args[3].Value.GetValue<List<string>>();
            if (Args.Count > 4)
            {
                if (!string.IsNullOrEmpty(Args[4].Value))
                {
                    // int.Parse throws on a non-numeric value; an empty value plays no sound.
                    int soundConfigId = int.Parse(Args[4].Value);
                    MSingleton<MAudioMgr>.singleton.PlayCV(soundConfigId);
                }
            }

            string cancelOptionName = null;
            if (Args.Count > 5)
            {
                if (!string.IsNullOrEmpty(Args[5].Value))
                {
                    cancelOptionName = Args[5].Value;
                }
            }

            var useBranch = false;

            if (Args.Count > 6)
            {
                if (!string.IsNullOrEmpty(Args[6].Value))
                {
                    useBranch = bool.Parse(Args[6].Value);
                }
            }

            // bool.Parse on the first argument throws unless it reads true or false.
            _luaEngine.SendMessageToLua("ENUM_COMMAND_NPC_SELECT", this, bool.Parse(Args[0].Value), Args[1].Value, optionListInLua, tagList, cancelOptionName, useBranch);



        }

        /// <summary>
        /// Fails for fewer than two strings or exactly three. With four or more, the option count
        /// from the "//" split must equal the tag count from the ',' split: "Yes//No" with "t1,t2"
        /// passes, while "Yes//No" with "t1" fails.
        /// </summary>
        public static bool CheckArgs(string[] argStrs)
        {
            if (argStrs.Length < 2)
            {
                return false;
            }

            if (argStrs.Length == 3)
            {
                return false;
            }
            
            var optionList = argStrs[2].Split(SplitString,StringSplitOptions.None);
            var tagList = argStrs[3].Split(new char[]{','});
            
            return optionList.Length == tagList.Length;
        }

    }
}
