/*
 * Base for entity action states run by the entity's state machine. An incoming event reaches
 * OnActionEvent, which asks the subclass's OnGetEvent whether to enter from the current state; if
 * it accepts, the event is parked in _evt while the machine transfers, and if it refuses, the
 * machine is forced back to default. OnGetPermission starts the action by clearing _isFinished and
 * calling OnStart, and StateUpdate drives OnUpdate only while that flag is clear. Stop and Finish
 * end the action once each by setting the flag before their hooks and AfterFinish run.
 */
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class MActionComponent : MComponent, IMStateTransform, IMBase
    {
        /// <summary>
        /// Holds the triggering event only for the duration of the TransferToState call in
        /// OnActionEvent, so code reached from that call can read it; it is set back to null right
        /// after.
        /// </summary>
        protected IEventArg _evt;
        /// <summary>
        /// Cached delegate for OnActionEvent, built once in the constructor.
        /// </summary>
        protected MEventHandler _onActionEvent;
        public abstract string StateName { get; }

        public abstract bool WithBattleVehicle { get; }

        public bool Deprecated { get; set; }

        public virtual bool IsPreperformance
        {
            get { return false; }
        }

        public virtual bool SyncPredicted
        {
            get { return true; }
        }

        public ROGameLibs.StateDefine SelfState
        {
            get { return _selfState; }
        }

        public bool IsFinished
        {
            get { return _isFinished; }
        }

        public virtual float Speed
        {
            get { return 1.0f; }
        }

        protected ROGameLibs.StateDefine _selfState = ROGameLibs.StateDefine.kStateDefault;

        /// <summary>
        /// Starts true, so StateUpdate, Stop and Finish do nothing until OnGetPermission clears it.
        /// </summary>
        protected bool _isFinished = true;

        protected long _token = 0;

        public MActionComponent()
        {
            _onActionEvent = new MEventHandler(OnActionEvent);
        }

        /// <summary>
        /// Chooses between StateName and "Idle" in PlayAnim; Stop and Finish reset it to true.
        /// </summary>
        protected bool _isOverrideSuccess = true;

        public override void OnDetachFromHost()
        {
            _isFinished = true;
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Marks the action live before OnStart runs. When the entity has a battle vehicle id above
        /// zero, it fires the hide event first, so OnStart sees the vehicle already updated.
        /// </summary>
        public void OnGetPermission()
        {
            _isFinished = false;
            _entity.Machine.MarkTriggered();

            if (Entity.BattleVehicleID > 0)
            {
                TakeBattleVehilce();
            }

            OnStart();
        }

        /// <summary>
        /// The flag is set before OnStop and AfterFinish, so a nested Stop or Finish from those
        /// hooks returns at once. The machine is forced to default only when toDefault is true and
        /// the entity and its machine are still present; after detach, Entity is null.
        /// </summary>
        public virtual void Stop(bool toDefault = true ,bool selfTrans = false)
        {
            if (!_isFinished)
            {
                _isFinished = true;
                _isOverrideSuccess = true;
                OnStop(selfTrans);
                AfterFinish(selfTrans);
                if (toDefault && Entity != null && Entity.Machine != null)
                {
                    Entity.Machine.ForceToDefault();
                }
            }
        }

        /// <summary>
        /// Same single-run guard as Stop, but it calls OnFinished and never forces the machine to
        /// default.
        /// </summary>
        public virtual void Finish()
        {
            if (!_isFinished)
            {
                _isFinished = true;
                _isOverrideSuccess = true;
                OnFinished();
                AfterFinish(false);
            }
        }

        public void StateUpdate(float deltaTime)
        {
            if (!IsFinished)
            {
                OnUpdate(deltaTime);
            }
        }

        /// <summary>
        /// Plays StateName, or "Idle" when the override failed, as a 0.1 crossfade on layer 0,
        /// first on the vehicle animator if there is one and then on the model. It returns
        /// StateName whichever clip was played.
        /// </summary>
        public virtual string PlayAnim(string preState)
        {
            var name = _isOverrideSuccess ? StateName : "Idle";
            Entity.IsHouyao = false;
            Entity.BattleIdle = false;
            Entity.IsMixToDefaultAction = true;
            if (_entity.Model.Ator != null)
            {
                if (_entity.Vehicle != null && _entity.Vehicle.Ator != null)
                {
                    if (Entity.IsMixToDefaultAction)
                    {
                        _entity.Vehicle.Ator.CrossFade(name, 0.1f, 0);
                    }
                    else
                    {
                        _entity.Vehicle.Ator.Play(name);
                    }
                }

                if (Entity.IsMixToDefaultAction)
                {
                    _entity.Model.Ator.CrossFade(name, 0.1f, 0);
                }
                else
                {
                    _entity.Model.Ator.Play(name);
                }
            }
            return StateName;
        }

        /// <summary>
        /// A refused event still interrupts the current state, because the machine is forced to
        /// default.
        /// </summary>
        protected void OnActionEvent(IEventArg e)
        {
            IMStateTransform curActionState = _entity.Machine.Current;
            if (OnGetEvent(e, curActionState.SelfState))
            {
                _evt = e;
                _entity.Machine.TransferToState(this);
                _evt = null;
            }
            else
            {
                _entity.Machine.ForceToDefault();
            }
        }

        protected abstract bool OnGetEvent(IEventArg e, ROGameLibs.StateDefine last);

        protected virtual void OnStart()
        {

        }

        protected virtual void OnUpdate(float deltaTime)
        {

        }

        protected virtual void OnFinished()
        {

        }

        protected virtual void OnStop(bool selfTrans = false)
        {
            
        }

        protected virtual void AfterFinish(bool selfTrans = false)
        {

        }

        public virtual bool IsActiveMovable
        {
            get { return true; }
        }

        public virtual bool IsActiveInterrupt
        {
            get { return false; }
        }

        /// <summary>
        /// Hide is the inverse of WithBattleVehicle, so an action without the vehicle sends hide =
        /// true.
        /// </summary>
        protected void TakeBattleVehilce()
        {
            MBattleVehicleTemporaryHiding battleArg = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
            battleArg.hide = !WithBattleVehicle;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _entity, battleArg);
        }

        /// <summary>
        /// Stops, with a transition to default, only when the action is interruptible and not
        /// movable; with the default values (false, true) this does nothing.
        /// </summary>
        public virtual void Move()
        {
            if (IsActiveInterrupt && !IsActiveMovable)
            {
                this.Stop();
            }
        }

        public virtual int CollisionLayer
        {
            get { return _entity.DefaultLayer; }
        }

        public virtual bool IsUsingCurve
        {
            get
            {
                return false; 
            }
        }
    }
}
