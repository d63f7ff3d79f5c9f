using System;
using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// Names an object-op type that an ISceneTriggerObjectOpData implementation handles; a class may carry several.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MSceneTriggerObjectOpAttribute : Attribute
    {
        public SceneTriggerObjectOpType type;

        public MSceneTriggerObjectOpAttribute(SceneTriggerObjectOpType type)
        {
            this.type = type;
        }
    }
}
