/*
 * Shows plot branch options through Lua. It sends the option texts, their jump tags and one icon
 * id per option under ENUM_COMMAND_PLOT_BRANCH, and does not finish itself.
 */
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel.CommandSystem
{

    [CommandCheckMethod("CheckArgs", "选项数量与tag数量必须相同")]//check
    [CommandArgsAttribute("选项", typeof(string), isMultiLine: true)]//param  0
    [CommandArgsAttribute("跳转tag", typeof(string), 1)]//param  1
    [CommandArgsAttribute("Emojis", typeof(string), 2)]//param  2
    public class PlotBranchCommand :BaseCommand
    {
        public override void HandleCommand()
        {
            var luaEngine = MInterfaceMgr.singleton.GetInterface<IMLua>(MCommonFunctions.GetHash("MLua"));

            var OptionContentStrList = Args[0].Value.GetValue<List<string>>();

            var OptionTagList = Args[1].Value.GetValue<List<string>>();

            List<int> OptionIconList = new List<int>();

            if (Args.Count > 2)
            {
                OptionIconList.AddRange(Args[2].Value.GetValue<List<int>>());
            }

            // Pads the icon list with 0 up to the option count; e.g. 3 options with icons [5] give
            // [5,0,0].
            for (int i = OptionIconList.Count; i < OptionContentStrList.Count; i++)
            {
                OptionIconList.Add(0);
            }

            luaEngine.SendMessageToLua<PlotBranchCommand, List<string>,List<string>, List<int>>("ENUM_COMMAND_PLOT_BRANCH", this, OptionContentStrList, OptionTagList, OptionIconList);

        }

        /// <summary>
        /// 选项数量与tag数量必须相同 检测函数
        /// </summary>
        public static bool CheckArgs(string[] argStrs)
        {
            // Requires at least two argument strings with the same number of comma pieces; "a,b"
            // with "t1,t2" passes, "a,b" with "t1" fails.
            if (argStrs.Length < 2)
            {
                return false;
            }

            var ss = argStrs[0].Split(',');
            var ss2 = argStrs[1].Split(',');
            if (ss.Length == ss2.Length)
            {
                return true;
            }

            return false;
        }
    }
}
