namespace ZalnoRel
{
    /// <summary>
    /// Graphics-setting layers; QUALITY is the special-scene layer that MScene fills from
    /// SpecialSceneEffectTable.
    /// </summary>
    public class GrapicSetting
    {
        public enum GrapicsType
        {
            QUALITY = MQualityGradeSetting.GRADE_DATA_SPECIASCENE,
        }
    }
}
