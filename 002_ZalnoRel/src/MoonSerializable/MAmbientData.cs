/*
 * A scene's ambient settings as an asset; ambientIntensity starts at 1, while colours, skybox and
 * both modes start at their zero or null values.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MoonSerializable
{
    /// <summary>A scene's default ambient lighting, skybox and reflection settings.</summary>
    public class MAmbientData : ScriptableObject
    {
        public AmbientMode ambientMode;
        public Color ambientSkyColor;
        public Color ambientEquatorColor;
        public Color ambientGroundColor;
        public float ambientIntensity = 1f;
        public Material skybox;
        public DefaultReflectionMode reflectionMode;
    }
}
