/*
 * Defines skill range indicator effects, with one subclass per indicator shape, each with a fixed
 * prefab path and shape. The base class holds one pooled MGameObject, created inactive. It sets
 * size and color by writing _Params and _Color into the mesh renderer's property block. Each
 * subclass maps OnShowSkillRange arguments to size, maps OnSkillRangePos to color, position and
 * facing, and uses Update for per-frame following. setEffectSize and setEffectColor do nothing
 * until the object is loaded, so calls made before that have no effect.
 */
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class MSkillRangeFx
    {
        public MGameObject FxObj { get; set; }
        public abstract bool IsRange { get; }
        public abstract string FxPath { get; }
        /// <summary>
        /// Read back only when IsRange is true.
        /// </summary>
        MSkillRangeComponent.EShapeEnum _currentSkillShapeType;
        public MSkillRangeComponent.EShapeEnum CurrentSkillShapeType
        {
            // The range indicator reports the shape it is currently sized for; every other
            // indicator reports its own fixed ShapeType.
            get
            {
                if (IsRange)
                    return this._currentSkillShapeType;
                return this.ShapeType;
            }
            set { _currentSkillShapeType = value; }
        }
        public abstract MSkillRangeComponent.EShapeEnum ShapeType { get; }
        public abstract void Update(float fDeltaT, MEntity entity, Vector3 effectOffset);
        /// <summary>
        /// Recycles any earlier object so each indicator holds at most one; the new object is
        /// created with IsActive false.
        /// </summary>
        public void Load(string NewFxPath)
        {
            if (FxObj != null)
                FxObj.Recycle();
            FxObj = MActionObjectPool<MGameObject>.Get();
            FxObj.IsActive = false;
            FxObj.MarkPreUnloadAB();
            FxObj.Load(NewFxPath);
        }
        /// <summary>
        /// Same steps as Load(string), using the subclass's FxPath.
        /// </summary>
        public void Load()
        {
            if (FxObj != null)
                FxObj.Recycle();

            FxObj = MActionObjectPool<MGameObject>.Get();
            FxObj.IsActive = false;
            FxObj.MarkPreUnloadAB();
            FxObj.Load(FxPath);
        }
        public void Unload()
        {
            if (FxObj != null)
            {
                FxObj.Recycle();
                FxObj = null;
            }
        }
        public abstract void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity ,Vector3 effectOffset);

        public abstract void OnSkillRangePos(MSkillRangePosEventArgs args, Color color,MEntity entity, Vector3 effectOffset,Vector3 dir);

        /// <summary>
        /// x, y, z and w go into the _Params shader vector; every caller in this file passes 0.02
        /// as w.
        /// </summary>
        protected void setEffectSize(MGameObject mobj, float x, float y, float z, float w)
        {
            if (mobj != null && mobj.IsLoaded)
            {
                MeshRenderer mr = mobj.UObj.GetComponentInChildren<MeshRenderer>();
                if (mr)
                {
                    // The pooled block is read from the renderer, changed and written back, so
                    // other properties already set on the renderer survive. It is cleared before
                    // release so the pool hands out an empty block.
                    MaterialPropertyBlock pro = MCommonObjectPool<MaterialPropertyBlock>.Get();
                    mr.GetPropertyBlock(pro);
                    pro.SetVector("_Params", new Vector4(x, y, z, w));
                    mr.SetPropertyBlock(pro);
                    pro.Clear();
                    MCommonObjectPool<MaterialPropertyBlock>.Release(pro);
                }
            }
        }

        protected void setEffectColor(MGameObject mobj, Color color)
        {
            if (mobj != null && mobj.IsLoaded)
            {
                MeshRenderer mr = mobj.UObj.GetComponentInChildren<MeshRenderer>();
                if (mr)
                {
                    MaterialPropertyBlock pro = MCommonObjectPool<MaterialPropertyBlock>.Get();
                    mr.GetPropertyBlock(pro);
                    pro.SetColor("_Color", color);
                    mr.SetPropertyBlock(pro);
                    pro.Clear();
                    MCommonObjectPool<MaterialPropertyBlock>.Release(pro);
                }
            }
        }

    }

    public class MSkillRangeRangeFx : MSkillRangeFx
    {
        public override bool IsRange { get { return true; } }
        public override string FxPath { get { return "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_ShiFaFanWei_01"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.NONE; } }
        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            float x = args.skillRange;
            // A sector indicator takes EffectRange[1] when that value exists, and a long indicator
            // takes EffectRange[0], instead of the skill range.
            if (CurrentSkillShapeType == MSkillRangeComponent.EShapeEnum.SECTOR)
            {
                if (args.data.EffectRange.Length > 1)
                    x = args.data.EffectRange[1];
            }
            else if (CurrentSkillShapeType == MSkillRangeComponent.EShapeEnum.LONG)
            {
                x = args.data.EffectRange[0];
            }
            setEffectSize(FxObj, x, 0, 0, 0.02f);
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            // Follows the entity position without effectOffset, unlike the other indicators.
            FxObj.Position = entity.Position;
        }
    }

    public class MSkillRangeAutoBattleFx : MSkillRangeFx
    {
        /// <summary>
        /// Set from args.isFollow only when needFollow is set; Update moves the circle only while
        /// this is true.
        /// </summary>
        bool is_follow = false;
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Scene/Fx_Scene_AutoBattleCircle_01"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.AUTOBATTLERANGE; } }
        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            // With needFollow set, only the following flag changes and the circle keeps its size
            // and position; otherwise it is resized and placed once.
            if (args.needFollow)
            {
                is_follow = args.isFollow;
            }
            else
            {
                is_follow = false;
                setEffectSize(FxObj, args.skillRange, 0, 0, 0.02f);
                // Vector3.zero stands for no position given, so the entity position is used; a
                // target exactly at the origin is handled the same way.
                if (args.pos == Vector3.zero)
                {
                    FxObj.Position = entity.Position + effectOffset;
                }
                else
                {
                    FxObj.Position = args.pos + effectOffset;
                }
            }
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {

            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            if (is_follow)
            {
                FxObj.Position = entity.Position + effectOffset;
            }
        }
    }

    public class MSkillRangeAutoBattleFlash : MSkillRangeFx
    {
        /// <summary>
        /// Seconds left before the flash hides itself, counted down in Update.
        /// </summary>
        public float _cur_time = 0;
        public const float _destroy_time = 0.4f;
        public const int AutoBattleCircleFxId = 1145;
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Scene/Fx_Scene_AutoBattleCircle_02"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.AUTOBATTLEFLASH; } }
        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            EffectTable.RowData data = EffectTable.singleton.GetById(AutoBattleCircleFxId);
            // Duration comes from the effect table row when one exists, otherwise 0.4 seconds.
            _cur_time = data != null ? data.PlayTime : _destroy_time;
            setEffectSize(FxObj, args.skillRange, 0, 0, 0.02f);
            FxObj.Position = entity.Position + effectOffset;
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            // Counts down and hides the flash on the first frame that starts at or below zero. For
            // example, PlayTime 0.4 with 0.25-second frames goes to 0.15, then -0.1, and the flash
            // is hidden on the third frame.
            if (_cur_time > 0)
            {
                _cur_time -= fDeltaT;
            }
            else
            {
                _cur_time = 0;
                FxObj.IsActive = false;
            }
        }
    }

    public class MSkillRangeRingFx : MSkillRangeFx
    {
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_YuanXingFanWei_03"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.RING; } }
        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            // The ring's size comes from EffectRange[0] alone.
            setEffectSize(FxObj, args.data.EffectRange[0], 0, 0, 0.02f);
        }
        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
        }
        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            FxObj.Position = entity.Position + effectOffset;
        }
    }

    public class MSkillRangeRectFx : MSkillRangeFx
    {
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_ChangTiaoXingFanWei_01"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.RECT; } }
        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            float[] data = args.data.EffectRange;
            // EffectRange[1] is halved into x and y, and EffectRange[0] goes to z. For example,
            // {6, 2} gives _Params (1, 1, 6, 0.02).
            setEffectSize(FxObj, data[1] / 2f, data[1] / 2f, data[0], 0.02f);
            // All three rect methods apply the same extra 90-degree world yaw in front of the
            // facing rotation, so the prefab's axis stays a quarter turn from the direction used.
            FxObj.Rotation = Quaternion.Euler(0, 90, 0) * entity.Rotation;
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
            FxObj.Rotation = Quaternion.Euler(0, 90, 0) * Quaternion.LookRotation(dir);
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            // Each frame the rect faces along the normalized effectOffset, which replaces the
            // rotation set by OnShowSkillRange or OnSkillRangePos.
            Vector3 up = effectOffset;
            up.Normalize();
            FxObj.Position = entity.Position + effectOffset;
            FxObj.Rotation = Quaternion.Euler(0, 90, 0) * Quaternion.LookRotation(up);
        }
    }

    public class MSkillRangeSectorFx : MSkillRangeFx
    {
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_ShanXingFanWei_03"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.SECTOR; } }

        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity,Vector3 effectOffset)
        {
            float x = args.skillRange;
            // EffectRange[1] replaces skillRange only when it exists and is positive. For example,
            // skillRange 5 with {60, 0} gives _Params (5, 0, 60, 0.02), and with {60, 8} x becomes
            // 8.
            if(args.data.EffectRange.Length>1 && args.data.EffectRange[1]>0)
            {
                x = args.data.EffectRange[1];
            }
            setEffectSize(FxObj, x, 0, args.data.EffectRange[0], 0.02f);
            FxObj.Rotation = entity.Rotation;
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, UnityEngine.Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
            FxObj.Rotation = Quaternion.LookRotation(dir);
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            Vector3 up = effectOffset;
            up.Normalize();
            FxObj.Position = entity.Position + effectOffset;
            // As with the rect, Update overrides the facing set by OnSkillRangePos with the
            // direction of effectOffset.
            FxObj.Rotation = Quaternion.LookRotation(up);
        }

    }

    public class MSKillArrowFx : MSkillRangeFx
    {
        public override bool IsRange { get { return false; } }
        public override string FxPath { get { return "Effects/Prefabs/Creature/Common/Fx_Skill_Caution_JianTouFanWei_02"; } }
        public override MSkillRangeComponent.EShapeEnum ShapeType { get { return MSkillRangeComponent.EShapeEnum.ARROW; } }

        public override void OnShowSkillRange(MSkillShowRangeEventArgs args, MEntity entity, Vector3 effectOffset)
        {
            // Length comes from skillRange and z from EffectRange[0]; y stays 0.
            setEffectSize(FxObj, args.skillRange, 0, args.data.EffectRange[0], 0.02f);
            FxObj.Rotation = entity.Rotation;
        }

        public override void OnSkillRangePos(MSkillRangePosEventArgs args, Color color, MEntity entity, Vector3 effectOffset, Vector3 dir)
        {
            setEffectColor(FxObj, color);
            FxObj.Position = entity.Position + effectOffset;
            FxObj.Rotation = Quaternion.LookRotation(dir);
        }

        public override void Update(float fDeltaT, MEntity entity, Vector3 effectOffset)
        {
            Vector3 up = effectOffset;
            up.Normalize();
            FxObj.Position = entity.Position + effectOffset;
            FxObj.Rotation = Quaternion.LookRotation(up);
        }
    }
}
