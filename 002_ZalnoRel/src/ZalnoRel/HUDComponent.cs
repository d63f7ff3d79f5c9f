/*
 * Serves as the abstract base for screen-space HUD billboards that follow an entity. Each
 * LateUpdate first checks IsVisible. OnUpdateTransform then projects the offset entity position
 * through the game camera and culls it outside the safe area. It converts the result through the
 * UI camera into the local space of parentTransform and rescales it by camera zoom and depth.
 * SetVisible loads billBoardPath or resets the pooled object to match. Subclasses supply
 * parentTransform, billBoardPath and offset, and they can override the load, reset, bar, offset
 * and scale hooks.
 */
using ZalnoRel.Theater;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class HUDComponent : MComponent
    {
        /// <summary>
        /// Passengers have their HUD moved down 0.5 before the offset is scaled by zoom.
        /// </summary>
        private static readonly Vector2 _passengerOffset = new Vector2(0.0f, -0.5f);

        /// <summary>
        /// The value -1 can never equal a real scale, so the first transform update always writes
        /// the scale.
        /// </summary>
        private float _lastScale = -1;
        protected float scaleSize { get; set; } = 1.0f;

        public MUIGameObject _billObj { get; private set; }

        protected abstract Transform parentTransform { get; }

        public virtual bool IsVisible
        {
            get
            {
                if (Entity.IsVisible == false || MCutSceneMgr.singleton.IsPlaying || MTheaterMgr.singleton.IsPlaying)
                {
                    return false;
                }
                // When HideNpcAndRole is set, every HUD except the local player's own is hidden.
                if (MEntityMgr.singleton.HideNpcAndRole == true && Entity != MEntityMgr.singleton.PlayerEntity)
                {
                    return false;
                }
                return true;
            }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            _billObj = MActionObjectPool<MUIGameObject>.Get();
        }

        public override void OnDetachFromHost()
        {
            // Scale state is cleared before the holder goes back to the pool.
            Reset();

            if (_billObj != null)
            {
                _billObj.Recycle();
                _billObj = null;
            }
            base.OnDetachFromHost();
        }

        protected void SetVisible(bool visible)
        {
            if (visible == true)
            {
                // A load starts only when no instance exists. The parent and callbacks are set
                // before Load is called.
                if (_billObj.IsValid == false)
                {
                    _billObj.IsActive = true;
                    _billObj.ParentUObj = parentTransform.gameObject;
                    _billObj.LoadGoCallback += OnBillObjLoaded;
                    _billObj.ResetGoCallback += OnBillObjReset;
                    _billObj.Load(billBoardPath);
                }
            }
            else
            {
                if (_billObj.IsValid == true)
                {
                    // Scale state is cleared before the instance is released, so the next load
                    // writes its scale again.
                    Reset();
                    _billObj.Reset();
                }
            }
        }

        protected virtual void Reset()
        {
            scaleSize = 1.0f;
            _lastScale = -1f;
        }

        protected virtual void OnBillObjLoaded(GameObject go)
        {

        }

        protected virtual void OnBillObjReset(GameObject go)
        {

        }

        protected bool IsScreenInner(ref Vector3 pos)
        {
            // A negative z means the point is behind the camera.
            if (pos.z < 0)
                return false;
            // The bounds are strict, so a point exactly on the edge of the safe area counts as
            // outside.
            if (pos.x > Screen.safeArea.min.x && pos.x < Screen.safeArea.max.x
                && pos.y > Screen.safeArea.min.y && pos.y < Screen.safeArea.max.y)
                return true;
            return false;
        }

        private void UpdateScale(float curScale)
        {
            _lastScale = curScale;
            // A scale larger than 10 in magnitude is logged but still applied.
            if (Mathf.Abs(_lastScale) > 10)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("_lastScale:{0}", _lastScale);
            }
            _billObj.Scale = Vector3.one * _lastScale;
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            bool visible = IsVisible;
            if (visible == true)
            {
                // The transform step can turn visibility off when the anchor is culled off screen.
                visible = OnUpdateTransform();

                // The bar hook runs only after the billboard has finished loading.
                if (visible == true && _billObj.IsLoaded == true)
                {
                    OnUpdateVisiableBar();
                }
            }
            SetVisible(visible);
        }

        protected virtual void OnUpdateVisiableBar()
        {

        }

        protected virtual bool OnUpdateTransform()
        {
            MCamera gameCarmer = MScene.singleton.GameCamera;
            Camera cam = gameCarmer.UCam;
            Camera uiCamera = MUIManager.singleton.UICamera;
            // The camera distance maps to 0 at minimum zoom and to 1 at maximum zoom.
            float unitProgress = Mathf.InverseLerp(gameCarmer.MinCameraDis, gameCarmer.CameraConfig.MaxCameraDis, gameCarmer.Dis);

            //offset
            Vector3 pos = Entity.Position;
            Vector2 __offset = FixOffset(offset + (Entity.IsPassenger ? _passengerOffset : Vector2.zero));
            Vector3 offsetPos = new Vector3(pos.x + __offset.x, pos.y + __offset.y, pos.z);
            //判断是否在屏幕外
            Vector3 screenPos = cam.WorldToScreenPoint(offsetPos);
            // In photo mode, the local player's HUD is not culled at the screen edges.
            if (Entity ==
                MEntityMgr.singleton.PlayerEntity && MPlayerInfo.singleton.IsPhotoMode == true)
            {
                //拍照取消角色裁剪
            }
            else
            {
                if (IsScreenInner(ref screenPos) == false)
                {
                    return false;
                }
            }
            //坐标转换
            Vector3 uiSpaceWorldPos = uiCamera.ScreenToWorldPoint(screenPos);
            // The screen point is turned into a world point of the UI camera and then into the
            // parent's local space. z is set to 0 so the HUD stays on the canvas plane.
            Vector3 localPos = parentTransform.InverseTransformPoint(uiSpaceWorldPos);
            Vector3 fixedPos = new Vector3(localPos.x, localPos.y, 0);
            // Positions beyond ±10000 are logged but still assigned.
            if (localPos.x < -10000
                || localPos.x > 10000
                || localPos.y < -10000
                || localPos.y > 10000)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("######### NAN offsetPos={0}, screenPos={1}, uiSpaceWorldPos={2}, localPos={3}",
                    offsetPos, screenPos, uiSpaceWorldPos, localPos);
            }
            // Moves smaller than the squared-distance threshold are skipped, which avoids
            // rewriting the position every frame.
            if (Vector3.SqrMagnitude(_billObj.Position - fixedPos) > 0.001f)
            {
                _billObj.Position = fixedPos;
            }
            //更新Scale
            float baseScaleZ = Mathf.Lerp(0.7f, 0.5f, unitProgress);
            // The base scale runs from 0.7 at near zoom to 0.5 at far zoom. Screen depth from 22
            // to 40 maps to a multiplier from 1.2 down to 0.8.
            float dis = Mathf.InverseLerp(22, 40, screenPos.z);
            dis = Mathf.Clamp01(dis);
            float scaleMulByCamDis = Mathf.Lerp(1.2f, 0.8f, dis);

            // For example, a unitProgress of 0.5 gives 0.6, and a depth of 31 gives a multiplier
            // of 1.0. With scaleSize 1, the resulting scale is 0.6.
            float curScale = FixScale(baseScaleZ * scaleMulByCamDis * scaleSize);
            // The scale is written only when it changes by more than 0.001.
            if (Mathf.Abs(curScale - _lastScale) > 0.001f)
            {
                UpdateScale(curScale);
            }
            return true;
        }

        protected virtual Vector2 FixOffset(Vector2 offset)
        {
            MCamera gameCarmer = MScene.singleton.GameCamera;
            float unitProgress = Mathf.InverseLerp(gameCarmer.MinCameraDis, gameCarmer.CameraConfig.MaxCameraDis, gameCarmer.Dis);
            // The offset is scaled by a factor from 0.5 to 1 as the camera zooms out. For example,
            // (0,2) at a unitProgress of 0.5 becomes (0,1.5).
            return offset * ((unitProgress * 0.5f) + 0.5f);
        }

        protected virtual float FixScale(float scale)
        {
            return scale;
        }

        protected void SetTransVisible(Transform trans, bool visible)
        {
            // Unity's bool conversion also treats a destroyed Transform as absent.
            if (!trans)
                return;
            UnityEngine.GameObject g = trans.gameObject;
            // SetActive is skipped when the object is already in the wanted state.
            if (g.activeSelf == visible) return;
            g.SetActive(visible);
        }

        public abstract string billBoardPath { get; }

        public abstract Vector2 offset { get; }
    }
}
