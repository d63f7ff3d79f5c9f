/*
 * Drives the long-shape skill indicator. It reports itself as a shape effect rather than a range
 * effect. When shown, it sizes itself from the skill's effect-range values. Each frame, and on
 * every aim event, it sits at the entity plus the aim offset and faces along that offset.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	public class MSkillLongFx : MSkillRangeFx
	{
		public override bool IsRange { get => false; }
		public override string FxPath { get => "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_JianTouFanWei_03"; }
		public override MSkillRangeComponent.EShapeEnum ShapeType { get => MSkillRangeComponent.EShapeEnum.LONG; }

		public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
		{
			Vector3 dir = effectOffset.normalized;
			FxObj.Position = entity.Position + effectOffset;
			FxObj.Rotation = Quaternion.LookRotation(dir);
		}

		public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
		{
			// EffectRange[0] is passed unchanged and EffectRange[1] is scaled by 1.5, so a second
			// value of 4 becomes 6.
			setEffectSize(FxObj, args.data.EffectRange[0], 0.0f, args.data.EffectRange[1] * 1.5f, 0.02f);
			FxObj.Rotation = entity.Rotation;
		}

		public override void OnSkillRangePos(MSkillRangePosEventArgs args, Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
		{
			setEffectColor(FxObj, color);
			FxObj.Position = entity.Position + effectOffset;
			FxObj.Rotation = Quaternion.LookRotation(dir);
		}
	}
}
