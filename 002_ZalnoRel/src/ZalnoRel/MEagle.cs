/*
 * Keeps a small eagle companion beside its owner: it attaches its model to the owner's display
 * while the owner's model is loaded, re-targets movement when it falls behind, and faces the
 * owner's forward direction. The offset and follow distance come from global config in each
 * constructor. Losing the owner's model clears the attachment flag so Update attaches again later;
 * OnDestrory detaches if attached.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    // 小海鹰
    public class MEagle : MDummy
    {
        private static int COLLIDER_LAYER = -1;
        private float follow_distance = 1.5f;
        private Vector3 offset = Vector3.zero;

        private bool _isAttachedToOwner = false;

        public MEagle()
            : base()
        {
            _objectType |= ObjectType.Entity_Eagle;

            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_MONSTER;
            }

            _layer = COLLIDER_LAYER;

            offset.y = MGlobalConfig.singleton.EagleHeight;
            offset.x = MGlobalConfig.singleton.EagleX;
            offset.z = MGlobalConfig.singleton.EagleZ;

            follow_distance = MGlobalConfig.singleton.FollowDistance;
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            // Outside cut scenes the model is not displayed by itself.
            if(!IsCutScene)
            {
                Model.DisplayType = EModelDisplayType.ENone;
            }
        }
     
        /// <summary>
        /// Starts at the configured offset around its own pose and targets that spot, so it does
        /// not move right after loading.
        /// </summary>
        public override void OnUObjLoaded(GameObject obj)
        {
            //默认是贴着玩家的
            Position = Rotation * offset + Position;
            MoveComp.SetTargetPos(Position);
            base.OnUObjLoaded(obj);
        }

        /// <summary>
        /// Sends a detach event only if an attach was sent earlier.
        /// </summary>
        public override void OnDestrory()
        {
            if(_isAttachedToOwner)
            {
                var player = Owner;
                if(player != null)
                {
                    MDisplayAttachChangeEventArgs eventArg = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
                    eventArg.model = Model;
                    player.FireEvent(MEventType.MEvent_Display_Detach_Model, eventArg);
                }
            }
            _isAttachedToOwner = false;
            base.OnDestrory();
        }

        public override void Update(float fDeltaT)
        {
            //这个检查是为了Eagle离开主角的视野之外，减少开销
            var player = Owner;
            if (player != null && player.Model.IsUObjLoaded)
            {
                // Attaches once per load of the owner's model, copying its render layer first.
                if (!_isAttachedToOwner)
                {
                    Model.Layer = player.Model.Layer;
                    MDisplayAttachChangeEventArgs eventArg = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
                    eventArg.model = Model;
                    player.FireEvent(MEventType.MEvent_Display_Attach_Model, eventArg);
                    _isAttachedToOwner = true;
                }
                //跟随逻辑
                var selfPos = player.Model.Position;
                // Target is the owner's model position raised by its scaled height, plus the
                // offset rotated by the vehicle or model.
                selfPos.y += player.GetHeight(1f) * player.Scale.y;
                selfPos += player.VehicleOrModel.Rotation * offset;
                var dis = selfPos - Position;
                //距离大于跟随距离，则跟随
                if (dis.magnitude > follow_distance)
                {
                    // With follow distance 1.5, a gap of 2 moves the eagle; a gap of 1 leaves it
                    // in place while still turning it.
                    MoveComp.SetTargetPos(selfPos);
                }
                MoveComp.SetFace(player.VehicleOrModel.Forward);
            }
            else
            {
                // Forces a fresh attach once the owner's model is loaded again.
                _isAttachedToOwner = false;
            }
            base.Update(fDeltaT);
        }

        public override void Recycle()
        {
            MActionObjectPool<MEagle>.Release(this);
        }
    }
}
