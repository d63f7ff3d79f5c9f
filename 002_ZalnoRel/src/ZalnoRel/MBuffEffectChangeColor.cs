/*
 * Only OnTrigger is overridden, so the rim change happens when the effect triggers, not on Start,
 * and nothing reverses it on Stop. It loads the shared MSkillChangeRimData asset named by
 * param.colorGradient and fires MEvent_Entity_Skill_Rim_Change on the entity. If the asset is
 * missing, it logs an error instead.
 */
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public class MBuffEffectChangeColor : MBuffEffect
    {
        public override void OnTrigger()
        {
            MBuffEffectChangeColorParam param = (MBuffEffectChangeColorParam)_data.BuffEffectParam;

            MSkillChangeRimData data = MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<MSkillChangeRimData>(param.colorGradient, ".asset");
            if (data != null)
            {
                MSkillRimChangeEventArgs changeArgs = MEventPool<MSkillRimChangeEventArgs>.GetEvent();
                changeArgs.data = data;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Skill_Rim_Change, _entity, changeArgs);
            }
            else
            {
                MDebug.singleton.AddErrorLog("can't find data", param.colorGradient);
            }
        }
    }
}
