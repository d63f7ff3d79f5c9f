namespace MEditor
{
    /// <summary>
    /// Editor-only extra data of one wave, kept in MSceneDataEx.waveDataEx.
    /// </summary>
    [System.Serializable]
    public class MSceneWaveDataEx
    {
    }
}
