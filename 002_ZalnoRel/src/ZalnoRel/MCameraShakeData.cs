/*
 * Serializable set of camera shake parameters stored as a list element, so it also carries the
 * inherited Index. Numeric fields default to 0 and flags to false, as their DefaultValue
 * attributes declare.
 */
using System.ComponentModel;

namespace ZalnoRel
{
    [System.Serializable]
    public class MCameraShakeData : MListElemData
    {
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float At;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float Time;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float FovAmp;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float Frequency;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float AmplitudeX;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float AmplitudeY;
        
        [UnityEngine.SerializeField]
        [DefaultValue(0f)]
        public float AmplitudeZ;
        
        [UnityEngine.SerializeField]
        [DefaultValue(false)]
        public bool Random;
        
        [UnityEngine.SerializeField]
        [DefaultValue(false)]
        public bool WithResult;

        [UnityEngine.SerializeField]
        [DefaultValue(false)]
        public bool ShakeEveryOne;

        /// <summary>
        /// Set to world space unless another value is serialized.
        /// </summary>
        [UnityEngine.SerializeField]
        public CameraMotionSpace Coordinate = CameraMotionSpace.World;
        
        /// <summary>
        /// Stays null unless a curve name is assigned.
        /// </summary>
        [UnityEngine.SerializeField]
        public string Curve = null;
        
    } 
}
