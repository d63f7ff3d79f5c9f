/*
 * Singleton that keeps one pending player action as a closure in _waitTodo, plus a separate
 * auto-attack state, and runs them once the player can act. SetWaitSkill and SetCommonAttack store
 * the skill and target data and queue a closure through SetData, which tries DoAction at once.
 * Update retries each frame under the same player checks. DoAction runs the closure when
 * CanDoWaitToDo allows, and clears the skill data when it returns true; otherwise it may cast the
 * stored common attack. DoCastSkill does each cast by firing a navigation event whose after-action
 * is the skill.
 */
using MoonCommonLib;
using UnityEngine;
using System;

namespace ZalnoRel
{
  // 待处理事件的数据管理器，包含等待的类型、将要做的事情、技能等相关数据
  // 当开始做 "将要做的行为" 时，把数据恢复为未设置的状态
  enum WaitingType
  {
    Unknown,
    CastSkill,       // 等待释放技能
  }

  class MWaitingDataMgr : MSingleton<MWaitingDataMgr>
  {
    WaitingType _waitingType;       // 等待类型
    Func<bool> _waitTodo;          // 等到执行的行为
    // 普通攻击数据
    MSkillCore _waitCommonSkillCore;
    MEntity _waitCommonSkillTarget;

    // 技能攻击数据
    MSkillCore _waitSkillCore;
    MEntity _waitSkillTarget;
    Vector3 _waitCastPoint;

    /// <summary>
    /// Nonzero while an auto-attack is active. Whenever no closure is pending, Update queues
    /// SetCommonAttack again with this ID on the last target, so setting it back to 0 is what stops
    /// the repeated attacks.
    /// </summary>
    uint _autoAttackingSkillEffectID = 0;     // 标识自动走到目标后施法的技能

    public enum RebirthType : byte
    {
      Non,          // 未发送
      SkillType,    // 技能型
      ItemType      // 道具型
    }
    public RebirthType WaitRebirthType { get; set; } = RebirthType.Non;    // 是否等待复活

    /// <summary>
    /// Checks only _waitTodo, not _waitingType.
    /// </summary>
    public bool IsWaiting { get { return null != _waitTodo; } }
    public MSkillCore WaitSkillCore { get { return _waitSkillCore; } }
    public MEntity WaitTarget { get { return _waitSkillTarget; } }

    public readonly int leafID = 2031004;

    public void Update()
    {
      MPlayer player = MEntityMgr.singleton.PlayerEntity;
      // Nothing runs while a server reply is outstanding, while the state machine forbids skills,
      // or while the player is navigating and HaveSave() is false.
      if (!player.IsWaitingForServer &&
          player.Machine.CanSkill() &&
          !(player.NavComp.IsNavigation && !player.NavComp.HaveSave()))
      {
        // When MVirtualTab reports movement, both the pending action and the auto-attack state are
        // dropped.
        if (MVirtualTab.singleton.IsMoving)
        {
          ClearAll();
          ClearWaitingCommonAttack();
          return;
        }

        if (IsWaiting)
        {
          DoAction();
          return;
        }

        // During AI auto battle the manual auto-attack is not queued again here.
        if (player.AIComp.IsAutoBattle) return;
        if (_autoAttackingSkillEffectID != 0)
        {
          var target = MSkillTargetMgr.singleton.GetLastTarget();
          // An invalid last target or active navigation ends the auto-attack. Otherwise, with no
          // closure pending, a new common attack is queued on the last target, and that queueing
          // also calls DoAction straight away.
          if (!MEntity.ValideEntity(target) || player.NavComp.IsNavigation)
          {
            ClearWaitingCommonAttack();
          }
          else if (_waitTodo == null)
          {
            SetCommonAttack(_autoAttackingSkillEffectID, target);
          }

        }
      }
    }

    /// <summary>
    /// The pending closure comes first. The stored common attack is tried only when CanDoWaitToDo
    /// says the closure can't run yet.
    /// </summary>
    public void DoAction()
    {
      if (CanDoWaitToDo())
      {
        Func<bool> waitTodo = _waitTodo;
        if (null != waitTodo)
        {
          // A closure that returns false stays queued and is retried on later updates. True clears
          // the skill data through ClearAll, but the auto-attack fields stay set.
          if (waitTodo())
            ClearAll();
        }
      }
      else if (CanDoCommonSkill())
      {
        DoCastCommonSkill();
      }
    }

    private void DoCastCommonSkill()
    {
      DoCastSkill(_waitCommonSkillCore, _waitCommonSkillTarget.GetCastPoint(MEntityMgr.singleton.PlayerEntity), _waitCommonSkillTarget);
    }

    private bool CanDoCommonSkill()
    {
      if (MIBELIX.MonkComboRuntime20260918.Busy()) return false;
      // The common attack is tried only when an auto-attack ID is set and a closure is still
      // queued as CastSkill.
      if (_autoAttackingSkillEffectID > 0 && _waitingType == WaitingType.CastSkill)
      {
        var player = MEntityMgr.singleton.PlayerEntity;
        if (!player.IsWaitingForServer &&
          player.Machine.CanSkill())
        {
          if (_waitCommonSkillCore != null)
          {
            // CheckValidEntity may replace the stored target before CanSkill runs. This call
            // passes false, where CanCastSkill passes true.
            CheckValidEntity(_waitCommonSkillCore, ref _waitCommonSkillTarget);
            return player.Skill.CanSkill(_waitCommonSkillCore, _waitCommonSkillTarget, false);
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Because DoAction is called right after storing, a queued action is tried in the same call;
    /// if it can't run yet, Update retries it.
    /// </summary>
    private void SetData(WaitingType waitType, Func<bool> waitTodo)
    {
      _waitingType = waitType;
      _waitTodo = waitTodo;
      DoAction();
    }

    private void Reset(WaitingType waitingType)
    {
      // Does nothing if a different type is queued. The auto-attack fields are never touched here.
      if (_waitingType != waitingType) return;

      if (_waitingType == WaitingType.CastSkill)
      {
        _waitCastPoint = Vector3.zero;
        _waitSkillCore = null;
        _waitSkillTarget = null;
      }
      _waitTodo = null;

      _waitingType = WaitingType.Unknown;
    }

    public void ClearWaitingSkill()
    {
      Reset(WaitingType.CastSkill);
      MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, null);
    }

    public void ClearSkillAndAutoAttack()
    {
      MIBELIX.MonkComboRuntime20260918.Cancel();
      Reset(WaitingType.CastSkill);
      ClearWaitingCommonAttack();
      MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, null);
    }

    /// <summary>
    /// Only the auto-attack fields are cleared. Any queued closure, which may still hold its own
    /// captured target, stays queued.
    /// </summary>
    public void ClearWaitingCommonAttack()
    {
      _autoAttackingSkillEffectID = 0;
      _waitCommonSkillCore = null;
      _waitCommonSkillTarget = null;
    }

    public void ClearAll()
    {
      // Clears the closure, the skill data and the rebirth wait. The auto-attack ID and the
      // common-attack fields are left for ClearWaitingCommonAttack.
      _waitTodo = null;
      _waitingType = WaitingType.Unknown;
      _waitCastPoint = Vector3.zero;
      _waitSkillCore = null;
      _waitSkillTarget = null;
      MWaitingDataMgr.singleton.WaitRebirthType = RebirthType.Non;
      MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_ClearWait_Skill, null);
    }

    private void SetSkillData(Func<bool> waitTodo)
    {
      SetData(WaitingType.CastSkill, waitTodo);
    }

    public void GoToTarget(MSkillCore skillCore, MEntity target, Vector3 castPoint)
    {
      // 目标不在技能范围内时显示导航
      MPlayer player = MEntityMgr.singleton.PlayerEntity;

      if (player.IsWaitingForServer || !player.Machine.CanSkill()) return;

      // An existing navigation toward a skill after-action is kept. Any other navigation is
      // interrupted.
      if (player.NavComp.IsNavigation)
      {
        if (player.NavComp.AfterActionInfo.type == MEventType.MEvent_Skill)
          return;

        player.NavComp.Interrupt(false);
      }

      Vector3 tmpVec3 = Vector3.zero;
      if (skillCore.NeedTarget)
      {
        if (!MEntity.ValideEntity(target)) return;
        tmpVec3 = target.GetCastPoint(player) - player.Position;
      }
      else
      {
        tmpVec3 = castPoint - player.Position;
      }

      // Only horizontal distance counts. For example, player at (0,0,0) and cast point (3,5,4)
      // give len 5: with LowRange 1 and UpRange 6 no event fires, but with UpRange 5 one fires,
      // because 5 > 4.99.
      tmpVec3.y = 0;
      float len = tmpVec3.magnitude;
      if ((len > skillCore.UpRange - 0.01f) || (len < skillCore.LowRange + 0.01f))
      {
        var evt = MEventPool<MNavigationEventArgs>.GetEvent();
        evt.UpperRange = skillCore.UpRange;
        evt.LowerRange = skillCore.LowRange;
        evt.NeedTarget = skillCore.NeedTarget;
        evt.Target = target;
        evt.Pos = castPoint;
        MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, evt);
      }
    }

    /// <summary>
    /// needFindTarget being true means the current target is kept. For TargetType 5 the target must
    /// be a dead entity; for other types it must pass ValideEntity. Otherwise a replacement is
    /// searched within UpRange (dead entities for type 5, living ones for others, with the first
    /// argument true for type 4), and the result overwrites the caller's variable through ref.
    /// </summary>
    private void CheckValidEntity(MSkillCore castSkill, ref MEntity target) {
      if (castSkill == null || castSkill._skill_table == null) return;

        bool needFindTarget = true;
        if (castSkill._skill_table.TargetType == 5)
        {
          needFindTarget = MEntity.ValideEntityIncludeDead(target) && target.IsDead;
        }
        else
        {
          needFindTarget = MEntity.ValideEntity(target);
        }

        if (!needFindTarget)
        {
          target = MSkillTargetDefine.FindOneTarget(castSkill._skill_table.TargetType == 4, castSkill.UpRange, false, (MEntity e) =>
            {
              if (castSkill._skill_table.TargetType == 5)
              {
                return e.IsDead;
              }
              else
              {
                return !e.IsDead;
              }
            });
        }
    }

    public void SetWaitSkill(MSkillCore castingSkill, Vector3 castPoint, MEntity target)
    {
      MIBELIX.MonkComboRuntime20260918.Waiting(castingSkill, target);
      // Common skills take the auto-attack path. Other skills store the skill, the point and the
      // target, then queue a closure. The closure refreshes the target through the
      // _waitSkillTarget field, so a replacement found on one try carries over to the next.
      if (castingSkill.IsCommon())
      {
        SetCommonAttack(castingSkill.ID, target);
      }
      else
      {
        _waitSkillCore = castingSkill;
        _waitCastPoint = castPoint;
        _waitSkillTarget = target;

        // While an item revive is awaited, the closure navigates to the target with an
        // after-action that uses item leafID on it instead of casting. It always returns true, so
        // it runs only once.
        if (WaitRebirthType == RebirthType.ItemType)
        {
          SetSkillData(() =>
          {
            CheckValidEntity(castingSkill, ref _waitSkillTarget);

            MEntity localTarget = _waitSkillTarget;

            MNavigationEventArgs navEvent = MEventPool<MNavigationEventArgs>.GetEvent();
            MNavigationComponent.AfterAction action = navEvent.NavAction;
            navEvent.UseAfterAction = true;
            action.type = MEventType.MEvent_UseReviveItem;
            action.entity = _waitSkillTarget;
            MUseReviveItemArgs args = MEventPool<MUseReviveItemArgs>.GetEvent();
            args.ItemId = MWaitingDataMgr.singleton.leafID;
            args.Target = localTarget;
            action.args = args;

            MEntityMgr.singleton.PlayerEntity.NavComp.Interrupt(false);
            // Self-centred skills halve the approach range: UpRange 8 gives 4.
            navEvent.UpperRange = _waitSkillCore.IsSelfCenter() ? _waitSkillCore.UpRange / 2 : _waitSkillCore.UpRange;
            navEvent.LowerRange = _waitSkillCore.LowRange;
            navEvent.NeedTarget = _waitSkillCore.NeedTarget;
            navEvent.Target = localTarget;
            navEvent.Pos = localTarget.Position;
            navEvent.IsAuto = false;
            navEvent.NeedClear = false;
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navEvent);

            return true;
          });
        }
        else
        {
          SetSkillData(() => {
            CheckValidEntity(castingSkill, ref _waitSkillTarget);
            // The closure returns DoCastSkill's result, so a failed cast keeps it queued for a
            // retry.
            return DoCastSkill(castingSkill, castPoint, _waitSkillTarget);
            });
        }
      }
    }

    public bool SetCommonAttack(uint autoAttackingSkillEffectID, MEntity target)
    {
      // Refused while MIBELIX's Busy() reports true. The skill is looked up by ID and passed
      // through Resolve; a missing skill or target clears the auto-attack state and returns false.
      if (MIBELIX.MonkComboRuntime20260918.Busy()) return false;
      _autoAttackingSkillEffectID = autoAttackingSkillEffectID;
      MPlayer player = MEntityMgr.singleton.PlayerEntity;
      var skillCore = MIBELIX.BookAttack20260922.Resolve(player.Skill.GetSkill(autoAttackingSkillEffectID));
      if (skillCore == null || target == null)
      {
        ClearWaitingCommonAttack();
        return false;
      }

      _waitCommonSkillCore = skillCore;
      _waitCommonSkillTarget = target;

      SetSkillData(() =>
      {
        // An invalid target makes the closure return true, so it is dropped. The auto-attack ID
        // remains, so Update may queue a fresh attack on the last target.
        if (MEntity.ValideEntity(target))
        {
          CheckValidEntity(skillCore, ref target);
          return DoCastSkill(skillCore, target.GetCastPoint(player), target);
        }
        return true;
        });

      return true;
    }

    /// <summary>
    /// The cast is requested indirectly: a navigation event carries a skill after-action, so the
    /// player walks into range and the skill fires there. The method returns true only when that
    /// event was fired.
    /// </summary>
    private bool DoCastSkill(MSkillCore skillCore, Vector3 castPoint, MEntity target)
    {
      skillCore = MIBELIX.BookAttack20260922.Resolve(skillCore);
      MPlayer player = MEntityMgr.singleton.PlayerEntity;

      if (!MEntity.ValideEntity(player))
      {
        return false;
      }

      // Without arrow confirmation nothing is cast and the result is false. If Lua's ArrowMgr is
      // already waiting for an arrow choice, nothing else happens; otherwise Lua is told to set
      // the default arrow. Either way, a queued closure retries later.
      if (!skillCore.CostArrowConfirm())
      {
        bool isWating = MGame.singleton.LuaEngine.InvokeTableFunc<bool>("ModuleMgr.ArrowMgr", "IsWaitForSetArrow");
        if (isWating) return false;
        MGame.singleton.LuaEngine.CallTableFunc("ModuleMgr.ArrowMgr", "SetToDefaultArrow");
        return false;
      }

      if (MEntity.ValideEntity(player) && player.Skill.CanSkill(skillCore, target, false))
      {
        MNavigationEventArgs navEvent = MEventPool<MNavigationEventArgs>.GetEvent();
        MNavigationComponent.AfterAction action = navEvent.NavAction;
        navEvent.UseAfterAction = true;
        action.type = MEventType.MEvent_Skill;
        action.entity = player;
        MSkillEventArgs args = MEventPool<MSkillEventArgs>.GetEvent();
        args.Identify = skillCore.ID;
        args.CastPoint = castPoint;
        args.Target = target;
        action.args = args;

        player.NavComp.Interrupt(false);
        navEvent.UpperRange = skillCore.IsSelfCenter() ? skillCore.UpRange / 2 : skillCore.UpRange;
        navEvent.LowerRange = skillCore.LowRange;
        navEvent.NeedTarget = skillCore.NeedTarget;
        navEvent.Target = target;
        navEvent.Pos = castPoint;
        navEvent.IsAuto = false;
        navEvent.NeedClear = false;
        navEvent.IsAIAction = true;
        MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_Navigation, navEvent);
        // After the event fires, Lua is told which skill was clicked, by SkillID and level.
        MGame.singleton.LuaEngine.CallFunc<int, int>("ModuleMgr.SkillLearningMgr.OnClickSkill", skillCore.SkillID, skillCore.Level());

        return true;
      }

      return false;
    }

    private bool CanDoWaitToDo()
    {
      MPlayer player = MEntityMgr.singleton.PlayerEntity;
      // Only CastSkill has a precondition. Unknown lets the closure run at once.
      switch (_waitingType)
      {
        case WaitingType.CastSkill:
          return CanCastSkill();
      }

      return true;
    }

    private bool CanCastSkill()
    {
      MPlayer player = MEntityMgr.singleton.PlayerEntity;

      if (player.IsWaitingForServer ||
          !player.Machine.CanSkill())
      {
        return false;
      }
      else
      {
        // With a stored skill core, the check also needs CanSkill on a refreshed target. Without
        // one, only the player state gates the closure.
        if (_waitSkillCore != null)
        {
          CheckValidEntity(_waitSkillCore, ref _waitSkillTarget);
          return player.Skill.CanSkill(_waitSkillCore, _waitSkillTarget, true);
        }
        return true;
      }
    }
  }
}
