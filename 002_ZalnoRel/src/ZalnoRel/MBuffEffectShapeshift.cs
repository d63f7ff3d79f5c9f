/*
 * Starting the buff shapeshifts the entity's model by the param's fxID through its change-model
 * component. Stopping it undoes the shapeshift and fires a global skill refresh, which fires even
 * when the entity has no such component.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBuffEffectShapeshift : MBuffEffect
    {
        public override void Start()
        {
            base.Start();
            if (_entity.ChangeModelComp != null)
            {
                MBuffEffectShapeShiftParam param = _data.BuffEffectParam as MBuffEffectShapeShiftParam;
                int localId = param.fxID;
                _entity.ChangeModelComp.Shapeshift(localId);
            }
        }

        public override void Stop()
        {
            base.Stop();
            if (_entity.ChangeModelComp != null)
            {
                _entity.ChangeModelComp.UnShapeshift();
            }
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_RefreshSkill);
        }
    }
}
