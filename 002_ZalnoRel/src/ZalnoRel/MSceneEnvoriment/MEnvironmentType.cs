namespace ZalnoRel.MSceneEnvoriment
{
    /// <summary>Client weather slots of MEnvironWeatherGM that a scene sets: its own default goes in the Data_Trigger slot.</summary>
    public enum MEnvironmentType
    {
        MSceneDefault = MEnvironWeatherGM.Data_Trigger,
    }
}
