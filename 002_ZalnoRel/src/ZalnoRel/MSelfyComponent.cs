/*
 * Shows a selfie-stick effect in the entity's left weapon-effect bone while selfie mode is on, and
 * exposes a camera point found inside it. A toggle event loads the prefab asynchronously. The load
 * callback or Attached then parents it under the bone, whichever runs when both exist. Turning the
 * mode off cancels a pending load and destroys a loaded stick. Entity.SelfyComponent points here
 * only while attached.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MSelfyComponent : MComponent
    {
        public override uint ID { get { return MUUID<MSelfyComponent>.UUID; } }

        private const string SELFIE_STICK = "Effects/Prefabs/Creature/Common/Fx_Common_ZiPaiGan";

        public bool IsSelfPhoto { get => _isSelfPhoto; set => _isSelfPhoto = value; }

        /// <summary>
        /// Set from the loaded stick's child path; stays at its last value after the stick is
        /// destroyed.
        /// </summary>
        public Transform CamPoint { get; private set; }

        private MEventHandler _onChangeInSelfy;
        private GameObject _selfyStick;
        /// <summary>
        /// Nonzero only while a load is pending; cleared by the load callback or by a cancel.
        /// </summary>
        private uint _selfyStickTaskId;
        private bool _isSelfPhoto = false;

        public MSelfyComponent() : base()
        {
            _onChangeInSelfy = new MEventHandler(onChangeInSelfy);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_InSelfy, _onChangeInSelfy);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_InSelfy, _onChangeInSelfy);
            base.EventUnsubscribe();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Entity.SelfyComponent = this;
        }
        public override void Attached()
        {
            base.Attached();
            refreshStick();
        }
        public override void OnDetachFromHost()
        {
            Entity.SelfyComponent = null;
            base.OnDetachFromHost();
            // Detaching forces the mode off, so a pending load is cancelled and any stick is
            // destroyed with its host.
            changeSelfyMode(false);
        }

        private void onChangeInSelfy(IEventArg args)
        {
            var toggle = args as MToggleEventArgs;
            changeSelfyMode(toggle.toggle);
        }

        private void changeSelfyMode(bool inSelfy)
        {
            _isSelfPhoto = inSelfy;
            if (inSelfy)
            {
                _selfyStickTaskId = MSingleton<MResLoader>.singleton.CreateObjAsync(SELFIE_STICK, onSelfyStickLoaded);
            }
            else
            {
                // A pending load is cancelled first so its callback can't bring back a stick after
                // the mode is off.
                if (_selfyStickTaskId != default)
                {
                    MSingleton<MResLoader>.singleton.CancelAsyncTask(_selfyStickTaskId);
                    _selfyStickTaskId = default;
                }
                if (_selfyStick)
                {
                    MSingleton<MResLoader>.singleton.DestroyObj(_selfyStick);
                    _selfyStick = null;
                }
            }
        }

        private void onSelfyStickLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            _selfyStickTaskId = default;
            _selfyStick = obj as GameObject;
            refreshStick();
        }

        /// <summary>
        /// Does nothing until both the hand bone and the stick exist, so calling it from both
        /// Attached and the load callback places the stick whichever arrives last.
        /// </summary>
        private void refreshStick()
        {
            Transform HandFxBone = _entity.Model.TransWeaponFxL;
            if (HandFxBone && _selfyStick)
            {
                _selfyStick.transform.SetLayerRecursive(Entity.Model.Layer);
                CamPoint = _selfyStick.transform.Find(@"ZiPaiGan/CamPoint");
                // The stick mesh is hidden on the local player and shown on everyone else.
                _selfyStick.transform.Find("ZiPaiGan").gameObject.GetComponent<MeshRenderer>().enabled = !Entity.IsPlayer;
                // After reparenting, local scale, position and rotation are reset so the stick
                // sits exactly at the bone origin.
                _selfyStick.transform.SetParent(HandFxBone);
                _selfyStick.transform.transform.localScale = Vector3.one;
                _selfyStick.transform.transform.localPosition = Vector3.zero;
                _selfyStick.transform.transform.localEulerAngles = new Vector3(0, 0, 0);
            }
        }
    }
}
