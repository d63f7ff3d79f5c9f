/*
 * Defines the pooled argument objects that carry event data, such as item changes, hit reactions,
 * navigation requests and skill casting, stopping and server results. Each class follows the same
 * cycle: MEventPool hands out an instance, Init may fill it from a loose parameter array, Clone
 * copies it into a second pooled instance, and Recycle resets its fields before returning it to
 * its pool. A recycled instance is reused, so a caller must not keep a reference to it after
 * Recycle. Object fields such as entities, skill cores and result data are shared by reference
 * between an original and its clone, not duplicated.
 */
using System;
using System.Collections.Generic;
using ROEngine;
using MoonCommonLib;
using MoonSerializable;
using ROProtobuf;
using ROProtobuf.CSPbLocal;
using ROProtobuf.CSPbBtl;

namespace ZalnoRel
{
    /// <summary>
    /// Carries an item template id and a signed change in its count. Init ignores its parameters,
    /// so the sender sets both fields directly.
    /// </summary>
    public class ItemUpdateDiffData : IEventArg
    {
        public int _itemTID;
        public int _diffValue;
        public bool Deprecated { get; set; }= false;

        /// <summary>
        /// The copy comes from the pool rather than from new, so the clone needs its own Recycle
        /// call. Only the two data fields are copied.
        /// </summary>
        public IEventArg Clone()
        {
            ItemUpdateDiffData eventArg = MEventPool<ItemUpdateDiffData>.GetEvent();
            eventArg._itemTID = _itemTID;
            eventArg._diffValue = _diffValue;
            return eventArg;
        }

        public void Init(params object[] param)
        {
        }

        /// <summary>
        /// Zeroes the fields before pooling so the next GetEvent caller does not see stale values.
        /// </summary>
        public void Recycle()
        {
            _itemTID = 0;
            _diffValue = 0;
            MEventPool<ItemUpdateDiffData>.Recycle(this);
        }
    }

	/// <summary>
	/// Carries one animation id for a hit reaction. Recycle sets it back to 0.
	/// </summary>
	public class MBeHitArgs : IEventArg
    {
       
        public bool Deprecated { get; set; } = false;
        public IEventArg Clone()
        {
            MBeHitArgs eventArg = MEventPool<MBeHitArgs>.GetEvent();
            eventArg.Anim = Anim;
			return eventArg;
		}

        public void Init(params object[] param)
        {
            
        }

        public void Recycle()
        {
            Anim = 0;
            MEventPool<MBeHitArgs>.Recycle(this);
        }
        public int Anim = 0;
    }

    /// <summary>
    /// resultData is a reference, so a clone and its original point at the same skill result
    /// object. Recycle drops that reference, and forward returns to the zero vector.
    /// </summary>
    public class MBeHitFxEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public PbLocal.MSkillResultData resultData;
        public int AttrType;
        public UnityEngine.Vector3 forward;

        public void Recycle()
        {
            resultData = null;
            forward = UnityEngine.Vector3.zero;
            AttrType = 0;
            MEventPool<MBeHitFxEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MBeHitFxEventArgs eventArg = MEventPool<MBeHitFxEventArgs>.GetEvent();
            eventArg.resultData = resultData;
            eventArg.forward = forward;
            eventArg.AttrType = AttrType;
            return eventArg;
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// Carries an action id and a flag that Recycle sets back to false. The flag is a property
    /// while action_id is a field, and Clone copies both.
    /// </summary>
    public class MTempAnimArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public int action_id;
        public bool can_not_interrupt { get; set; } = false;
        public IEventArg Clone()
        {
            MTempAnimArgs eventArg = MEventPool<MTempAnimArgs>.GetEvent();
            eventArg.action_id = action_id;
            eventArg.can_not_interrupt = can_not_interrupt;
            return eventArg;
        }

        public void Init(params object[] param)
        {

        }

        public void Recycle()
        {
            action_id = 0;
            can_not_interrupt = false;
            MEventPool<MTempAnimArgs>.Recycle(this);
        }
    }

    /// <summary>
    /// The target entity is shared by reference with any clone. Recycle clears it so the pooled
    /// object does not keep the entity reachable.
    /// </summary>
    public class MUseReviveItemArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public int ItemId;
        public MEntity Target;

        public void Recycle()
        {
            Target = null;
            ItemId = 0;
            MEventPool<MUseReviveItemArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MUseReviveItemArgs eventArg = MEventPool<MUseReviveItemArgs>.GetEvent();
            eventArg.Target = Target;
            eventArg.ItemId = ItemId;
            return eventArg;
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// The only class in this file whose Init reads its parameters. Senders can fill it
    /// positionally through Init or set the public fields directly.
    /// </summary>
    public class MNavigationEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public bool NeedClear = true;
        public bool IsAuto = false;
        public bool NeedRide = false;
        public bool IsAIAction = false;
        public bool NeedTarget = false;
        public MEntity Target = null;
        public bool EndWithAngle = false;
        public float Angle = 0;
        public UnityEngine.Vector3 Pos = UnityEngine.Vector3.zero;
        public bool UseAfterAction = false;
        /// <summary>
        /// Each instance owns its own AfterAction object. Clone copies into the target's instance
        /// and Recycle clears it in place, so the object is never shared or replaced.
        /// </summary>
        public MNavigationComponent.AfterAction NavAction = new MNavigationComponent.AfterAction();
		public float UpperRange = 0;
		public float LowerRange = 0;
		public float CustomRange = 0;

        /// <summary>
        /// Restores every field to its declared default, including NeedClear back to true, so a
        /// pooled instance matches a newly constructed one.
        /// </summary>
        public void Recycle()
        {
            NeedClear = true;
            IsAuto = false;
            NeedRide = false;
            IsAIAction = false;
            NeedTarget = false;
            Target = null;
            EndWithAngle = false;
            Angle = 0;
            UseAfterAction = false;
            Pos = UnityEngine.Vector3.zero;
            NavAction.Clear();
            UpperRange = 0;
            LowerRange = 0;
            CustomRange = 0;
            MEventPool<MNavigationEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MNavigationEventArgs eventArg = MEventPool<MNavigationEventArgs>.GetEvent();
            eventArg.NeedClear = NeedClear;
            eventArg.IsAuto = IsAuto;
            eventArg.NeedRide = NeedRide;
            eventArg.IsAIAction = IsAIAction;
            eventArg.NeedTarget = NeedTarget;
            eventArg.Target = Target;
            eventArg.EndWithAngle = EndWithAngle;
            eventArg.UseAfterAction = UseAfterAction;
            eventArg.Angle = Angle;
            eventArg.Pos = Pos;
            // NavAction is copied by value into the clone's own object instead of assigning the
            // reference. Recycling one copy therefore cannot clear the other.
            eventArg.NavAction.Copy(NavAction);
            eventArg.UpperRange = UpperRange;
            eventArg.LowerRange = LowerRange;
            eventArg.CustomRange = CustomRange;
            return eventArg;
        }

        /// <summary>
        /// Expects at least four entries: upper range, lower range and the need-target flag, then a
        /// position. Fewer than four throws IndexOutOfRangeException. Convert.ToSingle and
        /// Convert.ToBoolean accept boxed numbers or strings, so a value such as "1.5" also works
        /// for a range.
        /// </summary>
        public void Init(params object[] param)
        {
            UpperRange = Convert.ToSingle(param[0]);
            LowerRange = Convert.ToSingle(param[1]);
            NeedTarget = Convert.ToBoolean(param[2]);
            // A non-Vector3 fourth entry, such as null, is skipped and Pos keeps its current
            // value.
            if (param[3] is UnityEngine.Vector3)
            {
                Pos = (UnityEngine.Vector3)param[3];
            }
            int arrayLeng = param.Length;
            // The ride, auto and clear flags are read only when seven or more entries are present.
            // With exactly five or six entries, entries 4 and 5 are ignored and the three flags
            // keep their defaults.
            if (arrayLeng > 6)
            {
                NeedRide = Convert.ToBoolean(param[4]);
                IsAuto = Convert.ToBoolean(param[5]);
                NeedClear = Convert.ToBoolean(param[6]);
            }
        }
    }

    /// <summary>
    /// Describes a movement along two axes, each with a curve name and a distance, plus a total
    /// duration. Recycle resets the curve names to null and the numbers to 0.
    /// </summary>
    class MChargeEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public string CurveX = null;
        public float DistanceX = 0;
        public string CurveZ = null;
        public float DistanceZ = 0;
        public float TotalTime = 0;

        public void Recycle()
        {
            CurveX = null;
            DistanceX = 0;
            CurveZ = null;
            DistanceZ = 0;
            TotalTime = 0;
            MEventPool<MChargeEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MChargeEventArgs eventArg = MEventPool<MChargeEventArgs>.GetEvent();
            eventArg.CurveX = CurveX;
            eventArg.DistanceX = DistanceX;
            eventArg.CurveZ = CurveZ;
            eventArg.DistanceZ = DistanceZ;
            eventArg.TotalTime = TotalTime;
            return eventArg;
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// Copies every listed field in Clone, including the skill core and target by reference.
    /// Recycle resets them to their declared defaults.
    /// </summary>
    public class MSyncSingingEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public bool isPreperFormance = false;

        public ulong targetUID = 0;
        public MEntity target = null;
        public float passTime = 0;
        public float interval = 0;
        public uint skillEffectID = 0;
        public MSkillCore skillCore = null;
        public UnityEngine.Vector3 castPoint = UnityEngine.Vector3.zero;

        //技能快捷键使用次数， 不影响actualUsingTimes（视身体状态决定的使用次数）
        public int usingTimes = 0;
        
        public IEventArg Clone()
        {
            MSyncSingingEventArgs eventArg = MEventPool<MSyncSingingEventArgs>.GetEvent();
            eventArg.isPreperFormance = isPreperFormance;
            eventArg.targetUID = targetUID;
            eventArg.target = target;
            eventArg.passTime = passTime;
            eventArg.interval = interval;
            eventArg.skillEffectID = skillEffectID;
            eventArg.skillCore = skillCore;
            eventArg.castPoint = castPoint;
            eventArg.usingTimes = usingTimes;
            return eventArg;
        }

        public void Recycle()
        {
            isPreperFormance = false;
            target = null;
            targetUID = 0;
            passTime = 0;
            interval = 0;
            skillEffectID = 0;
            skillCore = null;
            castPoint = UnityEngine.Vector3.zero;
            usingTimes = 0;
            MEventPool<MSyncSingingEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// Pairs the casting entity, its target and the skill core. All three are references shared
    /// with any clone and cleared on Recycle.
    /// </summary>
    public class MSingingTargetEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public MEntity skiller = null;
		public MEntity target = null;
		public MSkillCore skillCore = null;

		public IEventArg Clone()
		{
			MSingingTargetEventArgs eventArg = MEventPool<MSingingTargetEventArgs>.GetEvent();
			eventArg.target = target;
			eventArg.skiller = skiller;
			eventArg.skillCore = skillCore;
			return eventArg;
		}

		public void Recycle()
		{
            target = null;
            skiller = null;
            skillCore = null;
            MEventPool<MSingingTargetEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}

    public class MSkillServerEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public ulong skillUUID = 0;
        public List<int> NoResultIndexList = new List<int>();

        public IEventArg Clone()
        {
            // Clone copies the list contents into the pooled object's own list so both can be
            // recycled on their own; skillUUID is copied as well.
            MSkillServerEventArgs eventArg = MEventPool<MSkillServerEventArgs>.GetEvent();
            eventArg.skillUUID = skillUUID;
            eventArg.NoResultIndexList.Clear();
            eventArg.NoResultIndexList.AddRange(NoResultIndexList);

            return eventArg;
        }

        /// <summary>
        /// Only the list is cleared here. The list object itself stays with the instance and is
        /// reused by the next holder.
        /// </summary>
        public void Recycle()
        {
            NoResultIndexList.Clear();
            MEventPool<MSkillServerEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// Describes one skill use. It can own a nested server-args object, which is cloned and
    /// recycled together with this one.
    /// </summary>
    public class MSkillEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public uint Identify = 0;
        public MEntity Target = null;
        public int UsingTimes;
        public ulong TargetID = 0;
        public float TimeElapsed = 0;
        public float TimeScale = 1f;
        public ulong UUID = 0;
        public UnityEngine.Vector3 CastPoint = UnityEngine.Vector3.zero;
        public bool Performance = false;

        /// <summary>
        /// Owned by this instance: Recycle recycles it and Clone gives the copy its own clone, so
        /// the two never share one server object.
        /// </summary>
        public MSkillServerEventArgs serverArgs;
        public int AttrType = 0;

        public void Recycle()
        {
            Identify = 0;
            Target = null;
            // A recycled instance comes back with UsingTimes 1, whereas a newly constructed one
            // starts at 0.
            UsingTimes = 1;
            TargetID = 0;
            TimeScale = 1f;
            CastPoint = UnityEngine.Vector3.zero;
            UUID = 0;
            TimeElapsed = 0;
            AttrType = 0;
            Performance = false;
            // Recycles the nested object first, then drops the reference, so it goes back to its
            // own pool and is not left attached to a pooled parent.
            if (serverArgs != null)
            {
                serverArgs.Recycle();
                serverArgs = null;
            }
            MEventPool<MSkillEventArgs>.Recycle(this);
        }

        public IEventArg Clone()
        {
            MSkillEventArgs eventArg = MEventPool<MSkillEventArgs>.GetEvent();
            eventArg.Identify = Identify;
            eventArg.Target = Target;
            eventArg.UsingTimes = UsingTimes;
            eventArg.TargetID = TargetID;
            eventArg.TimeScale = TimeScale;
            eventArg.CastPoint = CastPoint;
            eventArg.UUID = UUID;
            eventArg.Performance = Performance;
            eventArg.TimeElapsed = TimeElapsed;
            eventArg.AttrType = AttrType;
            // When serverArgs is null the clone keeps whatever the pooled instance holds, which is
            // null after a Recycle.
            if (serverArgs != null)
            {
                eventArg.serverArgs = (MSkillServerEventArgs)serverArgs.Clone();
            }
            return eventArg;
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// Carries only a skill id, reset to 0 on Recycle.
    /// </summary>
    public class MSkillSelfUseEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
        public int skillId = 0;
        public IEventArg Clone()
        {
            MSkillSelfUseEventArgs eventArg = MEventPool<MSkillSelfUseEventArgs>.GetEvent();
            eventArg.skillId = skillId;
            return eventArg;
        }

        public void Recycle()
        {
            this.skillId = 0;
            MEventPool<MSkillSelfUseEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {

        }
    }

    public class MSkillEndEventArgs : IEventArg
    {
        public bool Deprecated { get; set; } = false;
	    public ulong skillUuid;
	    public ROGameLibs.SkillEndReason reason;
	    public IEventArg Clone()
        {
            MSkillEndEventArgs eventArg = MEventPool<MSkillEndEventArgs>.GetEvent();
            eventArg.skillUuid = skillUuid;
            eventArg.reason = reason;
            return eventArg;
        }

        public void Recycle()
        {
            skillUuid = 0;
            // Recycle sets the end reason back to the unknown value instead of the enum's zero
            // member, so a reused instance never reports a stale reason.
            reason = ROGameLibs.SkillEndReason.KSkillEndReason_Unknow;
            MEventPool<MSkillEndEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {

        }
    }
}
