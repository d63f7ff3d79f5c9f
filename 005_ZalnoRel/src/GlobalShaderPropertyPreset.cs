/*
 * Holds data only: a preset of lighting, fog, scattering and color values with defaults. This
 * class does not apply any of them itself.
 */
using UnityEngine;

public class GlobalShaderPropertyPreset : MonoBehaviour
{
    public Color32 lightColor = new Color32(163, 155, 140, 255);
    public Color32 backColor = new Color32(218, 197, 232, 255);
    public Color32 ambientColor = new Color32(120, 120, 120, 255);

    public Color rimColor = Color.gray;
    public Color fogColor = Color.gray;
    public Color shadowColor = Color.gray;
	public Color sunColor = new Color (0.9f, 0.8f, 0.8f, 0.5f);
    public Color cloudShadowColor = Color.gray;
    public Color sceneTintColor = Color.gray;

    public Vector3 lightDir = new Vector3(30, 180, 0);
    public Vector4 scatter = new Vector4(25, 0.76f, 0.0025f, 0.01f);
    public Vector4 heightFog = new Vector4(-1, 0, 1, 0);
    /// <summary>
    /// A Vector3 is assigned to this Vector4 field, so its w component is 0.
    /// </summary>
    public Vector4 mieG = new Vector3(0.16387337f, 1.5776f, 1.52f);

    public float worldSize = 200;
}
