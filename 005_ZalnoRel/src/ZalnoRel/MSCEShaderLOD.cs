namespace ZalnoRel
{
    /// <summary>
    /// Shader.globalMaximumLOD of each scene quality step; editor lets every shader pass through.
    /// </summary>
    public enum MSCEShaderLOD
    {
        low = 200,
        medium = 300,
        high = 400,
        ultra = 600,
        editor = 1000,
    }
}
