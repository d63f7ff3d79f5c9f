/*
 * Carries the parameters of one skill-add request as a pooled event argument. Clone copies every
 * data field into an instance taken from MEventPool. Init ignores its arguments. Recycle restores
 * the defaults and then hands the instance back to the pool.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBuffAddSkillEventArgs : IEventArg
    {
        public uint Identify;
        public uint SkillId;
        public uint SkillLevel;
        public MEntity Target = null;
        /// <summary>
        /// The initializer reads the scene's GameCamera when the object is constructed. Recycle
        /// reads it again, so a reused instance points at whatever camera the scene holds at
        /// recycle time.
        /// </summary>
        public MCamera AffectCamera = MSingleton<MScene>.singleton.GameCamera;
        public float TimeScale = 1.0f;
        public Vector3 CastPoint = Vector3.zero;
        public ulong UUID;
        public bool Anim;
        public void Recycle()
        {
            Identify = 0;
            SkillId = 0;
            SkillLevel = 0;
            Target = null;
            AffectCamera = MSingleton<MScene>.singleton.GameCamera;
            TimeScale = 1f;
            CastPoint = Vector3.zero;
            UUID = 0;
            Anim = false;
            // Fields are reset before this call, so the instance enters the pool already holding
            // defaults.
            MEventPool<MBuffAddSkillEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MBuffAddSkillEventArgs newArg = MEventPool<MBuffAddSkillEventArgs>.GetEvent();
            newArg.Identify = Identify;
            newArg.SkillId = SkillId;
            newArg.SkillLevel = SkillLevel;
            newArg.Target = Target;
            newArg.AffectCamera = AffectCamera;
            newArg.TimeScale = TimeScale;
            newArg.CastPoint = CastPoint;
            newArg.UUID = UUID;
            newArg.Anim = Anim;
            return newArg;
        }

        public void Init(params object[] param)
        {
        }

        public bool Deprecated { get; set; } = false;
    }
}
