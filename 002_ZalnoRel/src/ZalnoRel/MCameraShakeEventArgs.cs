/*
 * Holds one camera-shake description as a pooled event argument. ParseCs fills it from an
 * MCameraShakeData, and ParsePb fills it from a PbLocal.MCameraShakeData. Both copy the same
 * twelve fields in the same order. Clone copies those twelve fields into an instance from
 * MEventPool. Init ignores its arguments, so a shake is configured only through the two parse
 * methods or direct field writes.
 */
using UnityEngine;
using PbLocal;

namespace ZalnoRel
{
    internal class MCameraShakeEventArgs : IEventArg
    {
        // 攝影机震动触发时间
        public float At;
        // 整体震动持续时间
        public float Time;
        public CameraMotionSpace Coordinate;
        // 影响 Fov 角度
        public float FovAmp;
        // 运动频率
        public float Frequency;
        // X轴摇晃幅度
        public float AmplitudeX;
        // Y轴摇晃幅度
        public float AmplitudeY;
        // Z轴摇晃幅度
        public float AmplitudeZ;
        // 是否随机震动
        public bool Random;
        // 在需要机位归位到震动起始位置摇晃时
        public bool WithResult;
        // 如果为 true 则在所有人的客户端都触发摄影机震动, 很大程度上会影响观感请谨慎填写
        public bool ShakeEveryOne;
        // 震动曲线
        public string Curve = null;
        public void Recycle()
        {
            MEventPool<MCameraShakeEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MCameraShakeEventArgs newArg = MEventPool<MCameraShakeEventArgs>.GetEvent();
            newArg.At = At;
            newArg.Time = Time;
            newArg.Coordinate = Coordinate;
            newArg.FovAmp = FovAmp;
            newArg.Frequency = Frequency;
            newArg.AmplitudeX = AmplitudeX;
            newArg.AmplitudeY = AmplitudeY;
            newArg.AmplitudeZ = AmplitudeZ;
            newArg.Random = Random;
            newArg.WithResult = WithResult;
            newArg.ShakeEveryOne = ShakeEveryOne;
            newArg.Curve = Curve;
            return newArg;
        }

        public void Init(params object[] param)
        {
        }

        /// <summary>
        /// Values are assigned without conversion, so the source's field types must already match
        /// these, including Coordinate.
        /// </summary>
        public void ParseCs(MCameraShakeData data)
        {
            At = data.At;
            Time = data.Time;
            Coordinate = data.Coordinate;
            FovAmp = data.FovAmp;
            Frequency = data.Frequency;
            AmplitudeX = data.AmplitudeX;
            AmplitudeY = data.AmplitudeY;
            AmplitudeZ = data.AmplitudeZ;
            Random = data.Random;
            WithResult = data.WithResult;
            ShakeEveryOne = data.ShakeEveryOne;
            Curve = data.Curve;
        }

        public void ParsePb(PbLocal.MCameraShakeData pbData)
        {
            At = pbData.At;
            Time = pbData.Time;
            // This cast converts Coordinate by its numeric value. C# enum casts don't check range,
            // so a value with no matching CameraMotionSpace member is stored unchanged.
            Coordinate = (CameraMotionSpace)pbData.Coordinate;
            FovAmp = pbData.FovAmp;
            Frequency = pbData.Frequency;
            AmplitudeX = pbData.AmplitudeX;
            AmplitudeY = pbData.AmplitudeY;
            AmplitudeZ = pbData.AmplitudeZ;
            Random = pbData.Random;
            WithResult = pbData.WithResult;
            ShakeEveryOne = pbData.ShakeEveryOne;
            Curve = pbData.Curve;
        }

        public bool Deprecated { get; set; } = false;
    }
}
