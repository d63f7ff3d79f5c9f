namespace ZalnoRel.MSceneEnvoriment
{
    /// <summary>Client weather slots of MEnvironWeatherGM: scene-triggered data goes in its Data_Trigger slot (1).</summary>
    public static class MPriority
    {
        public const int MI_Priority_Scene = MEnvironWeatherGM.Data_Trigger;
    }
}
