/*
 * Pooled event argument carried through scene-trigger events. It holds the timing type, the
 * triggering object and optional player-action arguments. The triggering object is kept both as a
 * cached reference and as a UID, and the getter uses the UID to look the object up again in the
 * entity manager when the two no longer match. Clone and Recycle go through the shared MEventPool
 * for this type.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSceneTriggerArgs : IEventArg
    {
        public PbLocal.ClientSceneTriggerTimingType timingType;
        public MSceneTriggerObject triggerObject
        {
            get
            {
                // Example: the UID is 42 and the cache is null or holds another UID, so 42 != 0
                // and the object is looked up again. With a UID of 0 and a null cache, no lookup
                // happens and null is returned.
                if (_triggerObjectUid != (_triggerObject?.UID ?? 0))
                {
                    _triggerObject = MSingleton<MEntityMgr>.singleton.GetObject(_triggerObjectUid)?.ToSceneTriggerObject;
                }
                return _triggerObject;
            }
            set
            {
                _triggerObject = value;
                // The setter keeps the UID in step with the reference; setting null stores UID 0.
                _triggerObjectUid = value?.UID ?? 0;
            }
        }

        private MSceneTriggerObject _triggerObject;
        private ulong _triggerObjectUid;
        public MSpecialEventArgs playerDoActionArgs;

        public IEventArg Clone()
        {
            // The copy comes from the pool, so the caller must Recycle it like any other pooled
            // argument.
            MSceneTriggerArgs msceneTriggerArgs = MEventPool<MSceneTriggerArgs>.GetEvent();
            msceneTriggerArgs.timingType = this.timingType;
            msceneTriggerArgs.triggerObject = this.triggerObject;
            msceneTriggerArgs.playerDoActionArgs = this.playerDoActionArgs;
            return msceneTriggerArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            // Fields are cleared before the object returns to the pool, so a reused instance
            // carries no stale object or action arguments.
            timingType = PbLocal.ClientSceneTriggerTimingType.CsttimingTypeInit;
            triggerObject = null;
            playerDoActionArgs = null;
            MEventPool<MSceneTriggerArgs>.Recycle(this);
        }

        public bool Deprecated { get; set; }
    }
}
