/*
 * Describes one camera shake as public serialized fields. MSkillData lists these in ShakeList and
 * MSkillResultData embeds one as CameraShakeData, so both places use the same shape.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MCameraShakeData
    {
        [SerializeField]
        public float At; // 延迟多久
        [SerializeField]
        public float Time; // 震动时间
        [SerializeField]
        public CameraMotionSpace Coordinate; // 世界or摄像机
        [SerializeField]
        public float FovAmp; // 视野FOV改变,在日式是2~（外凸极视角，如果200表示大角度）~5（内凹鱼眼极视角大角度），原10
        [SerializeField]
        public float Frequency; // 频率（震动一次时间）, 摄像机Shake中有一个公共频率 0-120,更改这个频率 //震幅，默认为0，真正的曲线会乘以此数值如果没配默认为0不震动
        /// <summary>
        /// Amplitude is stored as three separate per-axis floats, and each is 0 when the object is
        /// built with new.
        /// </summary>
        [SerializeField]
        public float AmplitudeX;
        [SerializeField]
        public float AmplitudeY;
        [SerializeField]
        public float AmplitudeZ;
        [SerializeField]
        public bool Random; // 位置随机?目前无意义
        [SerializeField]
        public bool WithResult;
        [SerializeField]
        public bool ShakeEveryOne;
        /// <summary>
        /// Curve is a string reference, not a curve object; a null or empty value is not checked
        /// here.
        /// </summary>
        [SerializeField]
        public string Curve;
        [SerializeField]
        public int Index; // 编辑器可用，每次调整MSkillData需要建表

    }
}
