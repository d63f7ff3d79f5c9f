/*
 * Tracks an entity's current, previous and default state objects and moves between them. Update
 * advances the current state and returns to the default once it reports finished. TransferToState
 * stops the outgoing state before the incoming one gets permission. LateUpdate plays the current
 * state's animation once per trigger, waiting until the model has an animator. SetDefaultState
 * must run before Update, Stop, Finish or the state properties, since all of them dereference the
 * current state.
 */
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public sealed class MStateMachine : MComponent
    {
        private static bool[,] _StateMap = new bool[7, 7] {
            { false,      true,       true,       true,       true,       true,       true  },
            { true,       false,      true,       true,       true,       true,       true  },
            { true,       false,      false,      false,      true,       true,       true  },
            { true,       false,      false,      false,      false,      true,       true  },
            { false,      false,      false,      false,      false,      false,      false },
            { true,       false,      false,      false,      true,       false,      true  },
            { true,       false,      false,      false,      true,       false,      false }
            };


        public override uint ID { get { return MUUID<MStateMachine>.UUID; } }        
        public override void Attached()
        {
            base.Attached();
            // Marks a pending animation, so the first LateUpdate with an animator plays the
            // starting state.
            this.MarkTriggered();
        }
        /// <summary>
        /// Sets current, previous and default to the same object and grants it permission without
        /// stopping whatever was current before.
        /// </summary>
        public void SetDefaultState(IMStateTransform def)
        {
            _default = def;
            _current = def;
            _previous = def;
            def.OnGetPermission();
        }
        public StateDefine State { get { return this._current.SelfState; } }
        public IMStateTransform Current { get { return this._current; } }
        public IMStateTransform Previous { get { return this._previous; } }
        public IMStateTransform Default { get { return this._default; } }
        public int CollisionLayer { get { return this._current.CollisionLayer; } }

        private IMStateTransform _current = null;
        private IMStateTransform _default = null;
        private IMStateTransform _previous = null;

        private bool _isTriggered = false;
        /// <summary>
        /// Value returned by the last PlayAnim call and fed back into the next one.
        /// </summary>
        private string _preState = null;

        public override void OnDetachFromHost()
        {
            this._current = null;
            this._default = null;
            this._previous = null;
            this._isTriggered = false;
            this._preState = null;
            // Clears the entity's back-reference, which OnAttachToHost set.
            this.Entity.Machine = null;
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            this.Entity.Machine = this;
        }

        public bool CanSkill()
        {
            // Skills are allowed when the current state permits singing, or when it reports
            // IsActiveInterrupt.
            return CommonStateTypeTool.StatePermitted(this.Current.SelfState, StateDefine.kStateSinging) || this.Current.IsActiveInterrupt;
        }

        public bool CanTransfer(StateDefine nextState)
        {
            return CommonStateTypeTool.StatePermitted(this.Current.SelfState, nextState);
        }

        public void ForceToDefault()
        {
            // Returns early when already in the default state, which avoids stopping and
            // re-granting it.
            if (this._current == this._default) return;
            this.TransferToState(this._default);
        }

        public void Stop()
        {
            this._current.Stop(true, false);
        }

        public void Finish()
        {
            this._current.Finish();
        }

        public override void Update(float fDeltaT)
        {
            this._current.StateUpdate(fDeltaT);
            // If the default state itself finishes, it is re-entered, and Stop then receives true
            // for its second argument.
            if (this._current.IsFinished) this.TransferToState(this._default);
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            // The trigger stays pending across frames until the model has an animator.
            if (this._isTriggered && this._entity.Model.Ator != null)
            {
                _preState = this._current.PlayAnim(_preState);
                this._isTriggered = false;
            }
        }

        public void MarkTriggered()
        { 
            this._isTriggered = true;
        }

        public void SetAnimationSpeed(float speed)
        {
            this._entity.AtorSpeed = speed;
        }

        public void TransferToState(IMStateTransform next)
        {
            // The second argument tells Stop whether the next state is the same object as the
            // current one.
            this._current.Stop(false, next == this._current);
            this._previous = this._current;
            this._current = next;
            this._current.OnGetPermission();
        }
    }
}
