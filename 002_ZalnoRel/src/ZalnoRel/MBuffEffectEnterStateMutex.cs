/*
 * Marks this buff as a state mutex on the entity's buff component for as long as it runs. Start
 * sets the flag by buff UID and Stop clears it, and both skip entities without a buff component.
 */
namespace ZalnoRel
{
    internal class MBuffEffectEnterStateMutex : MBuffEffect
    {
        public override void Start()
        {
            base.Start();
            if (_entity != null && _entity.Buff != null)
            {
                _entity.Buff.ChangeBuffEffectStateMutex(_buff.UID, true);
            }
        }

        public override void Stop()
        {
            if (_entity != null && _entity.Buff != null)
            {
                _entity.Buff.ChangeBuffEffectStateMutex(_buff.UID, false);
            }
            base.Stop();
        }
    }
}
