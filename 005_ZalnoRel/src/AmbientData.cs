/*
 * Snapshots the scene's ambient lighting mode and colors, skybox and default reflection mode from
 * RenderSettings into serialized fields. GetSetting reads the current values into the fields, and
 * UpdateSetting writes the stored values back to RenderSettings.
 */
using UnityEngine;

public class AmbientData:MonoBehaviour
{
    public void GetSetting()
    {
        ambientMode = RenderSettings.ambientMode;
        ambientSkyColor = RenderSettings.ambientSkyColor;
        ambientEquatorColor = RenderSettings.ambientEquatorColor;
        ambientGroundColor = RenderSettings.ambientGroundColor;
        skybox = RenderSettings.skybox;
        reflectionMode = RenderSettings.defaultReflectionMode;
    }

    public void UpdateSetting()
    {
        RenderSettings.ambientMode = ambientMode;
        // Only Trilight uses all three gradient colors. In any other mode, the sky color alone is
        // written, as the single ambient light color.
        if (ambientMode == UnityEngine.Rendering.AmbientMode.Trilight)
        {
            RenderSettings.ambientSkyColor = ambientSkyColor;
            RenderSettings.ambientEquatorColor = ambientEquatorColor;
            RenderSettings.ambientGroundColor = ambientGroundColor;
        }
        else
        {
            RenderSettings.ambientLight = ambientSkyColor;
        }
        RenderSettings.skybox = skybox;
        RenderSettings.defaultReflectionMode = reflectionMode;
    }

    public UnityEngine.Rendering.AmbientMode ambientMode = UnityEngine.Rendering.AmbientMode.Trilight;
    public Color ambientSkyColor = Color.white;
    public Color ambientEquatorColor = Color.gray;
    public Color ambientGroundColor = Color.black;
    public Material skybox;
    public UnityEngine.Rendering.DefaultReflectionMode reflectionMode = UnityEngine.Rendering.DefaultReflectionMode.Custom;
}
