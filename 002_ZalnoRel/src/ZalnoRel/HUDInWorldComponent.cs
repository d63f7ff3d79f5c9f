/*
 * Base for HUD panels that float in world space above an entity or scene object. A pooled
 * MUIGameObject is taken on attach and recycled on detach. Each LateUpdate computes a
 * camera-relative position, uses VisibleCondition to decide whether the prefab should be loaded or
 * reset, and then turns the panel to face the camera. Subclasses supply the prefab path, offset
 * and anchor type, and set up or clear their widgets in the load and reset callbacks.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class HUDInWorldComponent : MComponent
    {
        public MUIGameObject HUDMObj { get; private set; }
        /// <summary>
        /// Kept between frames so LateUpdate can hold the height steady against small changes.
        /// </summary>
        protected Vector3 worldPos;

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            HUDMObj = MActionObjectPool<MUIGameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            if (HUDMObj != null)
            {
                HUDMObj.Recycle();
                HUDMObj = null;
            }
            base.OnDetachFromHost();
        }

        public abstract bool IsVisible { get; protected set; }

        /// <summary>
        /// Acts only when the wanted state differs from HUDMObj.IsValid, so the prefab is loaded
        /// once rather than every frame.
        /// </summary>
        private void setVisible(bool visible)
        {
            if (visible != HUDMObj.IsValid)
            {
                if (visible)
                {
                    HUDMObj.LoadGoCallback = OnMObjLoaded;
                    HUDMObj.ResetGoCallback = OnMObjReset;
                    HUDMObj.Load(ResourceLocation, true);
                }
                else
                {
                    HUDMObj.Reset();
                }
            }
        }

        /// <summary>
        /// For entities other than the player, the panel also needs its position on screen, and
        /// while a cutscene plays the entity's model must be on the cutscene layer.
        /// </summary>
        public virtual bool VisibleCondition()
        {
            var visible = IsVisible && HUDMObj.IsActive;
            if (visible)
            {
                if (Entity != null && Entity != MSingleton<MEntityMgr>.singleton.PlayerEntity)
                {
                    visible = MSingleton<MUIManager>.singleton.IsWorldPosInScreen(ref worldPos);
                    if (MSingleton<MCutSceneMgr>.singleton.IsPlaying && Entity.Model.Layer != MLayer.ID_CUTSCENE)
                    {
                        visible = false;
                    }
                }
            }
            return visible;
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            if (HUDMObj != null)
            {
                var camTrans = MSingleton<MScene>.singleton.GameCamera.TransCam;
                var forward = camTrans.forward;
                var right = camTrans.right;
                var up = camTrans.up;
                if (IsVisible)
                {
                    var worldPos2 = GetPosition() + right * Offset.x + up * Offset.y - forward * Offset.z;
                    if (Entity != null)
                    {
                        // When character position changed on terrain, fix
                        worldPos2 = new Vector3(worldPos2.x, Mathf.Max(Entity.Position.y + 1, worldPos2.y), worldPos2.z);
                        // Height follows only jumps larger than 0.4, e.g. 2.0 → 2.3 keeps 2.0
                        // while 2.0 → 2.5 moves, and it never goes below 1 above the entity.
                        if (Mathf.Abs(worldPos.y - worldPos2.y) > 0.4f)
                        {
                            worldPos = new Vector3(worldPos2.x, worldPos2.y, worldPos2.z);
                        }
                        else
                        {
                            worldPos = new Vector3(worldPos2.x, worldPos.y, worldPos2.z);
                        }
                    }
                    else
                    {
                        worldPos = worldPos2;
                    }
                }
                var visible = VisibleCondition();

                setVisible(visible);

                if (visible)
                {
                    HUDMObj.Rotation = Quaternion.LookRotation(forward);
                    HUDMObj.Position = worldPos;
                    // The panel is scaled to 0.015 of its prefab size in x and y, times the
                    // subclass Scale.
                    HUDMObj.Scale = new Vector3(0.015f * Scale, 0.015f * Scale, 1);
                }
            }
        }

        private void OnMObjLoaded(GameObject go)
        {
            HUDMObj.SetParent(MSingleton<MUIManager>.singleton.UIWorldRoot);
            HUDMObj.Scale = new Vector3(0.015f, 0.015f, 1);
            InitMObj(go);
        }

        /// <summary>
        /// Head panels on a rider whose vehicle row is hidden use the top of the vehicle's bounds;
        /// Normal panels use the scene object; any other case returns the origin.
        /// </summary>
        private Vector3 GetPosition()
        {
            if (Entity != null && ShowType == ShowType.Head && Entity.IsLoaded)
            {
                if (Entity.IsRideVehicle && !Entity.IsPassenger && !Entity.VehicleCtrlComp.Row.Visible && Entity.Vehicle.UObj)
                {
                    var pos = Entity.VehicleOrModel.Position;
                    pos += Vector3.up * Entity.VehicleBoundageMaxY;
                    return pos;
                }
                else
                    return Entity.OverheadPosition;
            }
            else if (ShowType == ShowType.Normal)
            {
                return SceneObj.Position;
            }
            else
                return Vector3.zero;
        }

        protected abstract Vector3 Offset { get; set; }
        protected abstract string ResourceLocation { get; }
        protected abstract ShowType ShowType { get; }
        protected abstract void OnMObjReset(GameObject go);
        protected abstract void InitMObj(GameObject go);
        protected virtual float Scale => 1.0f;
    }
}
