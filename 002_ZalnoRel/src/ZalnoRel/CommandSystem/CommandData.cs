/*
 * One parsed script command: its type, source line, original text and arguments, plus shared
 * Default and Quit instances.
 */
using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    ///     指令数据
    /// </summary>
    public class CommandData
    {
        public int lineNumber;
        public string commandType;
        public string sourceScript;
        /// <summary>
        /// One shared instance stands in for every blank, comment, tag and trigger line, so
        /// changing it would change all of them.
        /// </summary>
        public static CommandData Default { get;} = new CommandData();
        public static CommandData Quit { get; } = new CommandData() { commandType = "quit", };

        // 命令参数
        public List<BaseArg> args = new List<BaseArg>();
    }
}
