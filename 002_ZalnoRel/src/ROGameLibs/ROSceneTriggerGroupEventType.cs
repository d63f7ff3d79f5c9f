namespace ROGameLibs
{
    /// <summary>
    /// A trigger group's event id is _Min plus the timing type: Init (0) gives
    /// MEvent_TriggerGroupEventStart and FromServer (9) gives MEvent_TriggerGroupEventFromServer (400).
    /// </summary>
    public enum ROSceneTriggerGroupEventType
    {
        ROSceneTriggerGroupEventType_Min = (int)ZalnoRel.MEventType.MEvent_TriggerGroupEventStart,
    }
}
