using System.Collections.Generic;

namespace ZalnoRel.CommandSystem
{
    /// <summary>
    /// 剧本数据
    /// </summary>
    public class CommandBlockData
    {
        /// <summary>
        /// Tag that is run as soon as a script is loaded.
        /// </summary>
        public const string GlobalTag = "oninit";
        public float CreateTime;
        public string Location;

        /// <summary>
        /// 命令标记字典
        /// 由tag标记
        /// </summary>
        public Dictionary<string, int> TagDict = new Dictionary<string, int>();

        /// <summary>
        /// 触发器命令列表
        /// 由trigger标记
        /// </summary>
        public List<TriggerData> Triggers = new List<TriggerData>();

        /// <summary>
        /// 可执行命令列表
        /// </summary>
        public List<CommandData> Commands = new List<CommandData>();
    }
}
