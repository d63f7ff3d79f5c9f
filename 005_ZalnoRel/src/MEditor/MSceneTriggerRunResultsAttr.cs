using System;
using PbLocal.Xml;

namespace MEditor
{
    /// <summary>
    /// Names the run-results type that an ISceneTriggerRunResultsData implementation handles.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MSceneTriggerRunResultsAttr : Attribute
    {
        public SceneTriggerRunResultsType type;

        public MSceneTriggerRunResultsAttr(SceneTriggerRunResultsType type)
        {
            this.type = type;
        }
    }
}
