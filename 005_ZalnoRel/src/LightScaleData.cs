/// <summary>
/// One per-light entry of LightScale.datas.
/// </summary>
[System.Serializable]
public class LightScaleData
{
}
