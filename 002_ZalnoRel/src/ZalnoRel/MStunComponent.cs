/*
 * Stun state for an entity. Every MEvent_Stun is accepted through the base action flow, and the
 * entity's StunAnim clip plays under the "Stun" state name. The clip override is built on attach
 * and rebuilt on MEvent_ReloadBattleRideAnimation, so it follows whether the entity rides a battle
 * vehicle.
 */
using ROGameLibs;
using UnityEngine;
using MoonCommonLib;
using System.Text;
using TALNEVEX;

namespace ZalnoRel
{
    public class MStunComponent : MActionComponent
    {
        public override uint ID
        {
            get
            {
                return MUUID<MStunComponent>.UUID;
            }
        }

        MEventHandler _onReloadBattleRideAnimation;
        /// <summary>
        /// Length of the last stun clip that prepairAnim found.
        /// </summary>
        float _behitInterval = 0;


        public override string StateName
        {
            get { return "Stun"; }
        }

        public override bool WithBattleVehicle
        {
            get
            {
                return false;
            }
        }

        public MStunComponent()
        {
            _selfState = StateDefine.kStateStun;
            _onReloadBattleRideAnimation = new MEventHandler(onReloadBattleRideAnimation);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _behitInterval = 0;
        }

        /// <summary>
        /// Accepts every stun event without reading its arguments.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            return true;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Stun, _onActionEvent);
            RegisterEvent(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Stun, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
        }

        public override bool IsActiveMovable
        {
            get
            {
                return false;
            }
        }

        public override bool IsActiveInterrupt
        {
            get
            {
                return true;
            }
        }

        void onReloadBattleRideAnimation(IEventArg e)
        {
            prepairAnim();
        }

        public override void Attached()
        {
            base.Attached();
            prepairAnim();
        }

        /// <summary>
        /// The clip name is StunAnim, prefixed with "Mount_" when the entity rides a battle
        /// vehicle, so "Dizzy" becomes "Mount_Dizzy". Unlike MSpecialComponent, there is no check
        /// that the rider clip exists; a missing clip shows up as a failed override and an error
        /// log. An empty StunAnim does nothing.
        /// </summary>
        private void prepairAnim()
        {
            string actionName = _entity.AttrComp.PresentDataView.StunAnim;
            if (!string.IsNullOrEmpty(actionName))
            {
                StringBuilder strBd = SharedStringBuilder.Get();
                strBd.Append(Entity.IsRideBattleVehicle ? "Mount_" : "")
                    .Append(actionName);
                string playClipName = strBd.ToString();
                MAnimator.MAnimInfo animInfo = _entity.OverrideAnim(StateName, playClipName);
                if (animInfo != null)
                {
                    _behitInterval = animInfo.Length;                   
                }
                else
                {
                    _isOverrideSuccess = false;
                    MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", playClipName);
                }
            }

        }

        /// <summary>
        /// Empty override, so the base Move behavior is not run while stunned.
        /// </summary>
        public override void Move()
        {
        }
    }
}
