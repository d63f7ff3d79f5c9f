/*
 * Drives the character-selection stage. On entry it switches the camera to the SelectChar state.
 * At Middle quality or above it also attaches a command buffer, and every Update re-records that
 * buffer to draw the renderers of visible, loaded NPCs and roles with one material into the depth
 * target. Entry creates the buffer and material once and registers the buffer on the camera,
 * guarded by _isAddToCamera. Leaving releases the material, unregisters and disposes the buffer,
 * and reports the Normal camera state. Update does nothing until entry has created the buffer, so
 * below Middle quality no drawing happens.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using MoonSerializable;
using TALNEVEX;

namespace ZalnoRel
{
    class MSelectCharStage : MStage
    {
        public MSelectCharStage() : base(EMStage.SelectChar)
        {
        }

        /// <summary>
        /// Tracks whether _buffer is registered on the camera, so repeated entries add it only once
        /// and leaving removes it only if it was added.
        /// </summary>
        bool _isAddToCamera = false;

        CommandBuffer _buffer;
        Material _material;
        /// <summary>
        /// Chooses how OnLeaveStage releases _material: through MResLoader when it came from
        /// CreateMat, otherwise with Object.Destroy.
        /// </summary>
        bool _isMaterialFromPool;

        public override void OnEnterStage(EMStage eOld, uint toSceneID)
        {
            base.OnEnterStage(eOld, toSceneID);

            MScene.singleton.GameCamera.EnablePhysicsRaycaster = true;
            //dispatch camera changed
            MCameraStateEventArgs e = MEventPool<MCameraStateEventArgs>.GetEvent();
            e.cgState = MCameraState.SelectChar;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, MScene.singleton.GameCamera, e);
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_EnterSelectCharStage);

            bool isEffectEnabled = false;
            // Below Middle quality the method returns before any buffer or material exists, which
            // leaves both Update and the cleanup in OnLeaveStage with nothing to act on.
            if (!MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Middle))
            {
                MSelectCharUtility.ApplyPostEffectForSelectChar(false);
                MSelectCharUtility.ApplyDepth(false, false, false);
                return;
            }

            MSelectCharUtility.ApplyPostEffectForSelectChar(true);

            Camera mCamera = MScene.singleton.GameCamera.UnityCamera;
            // The third argument is true only for a wide lens, e.g. a 60 degree field of view
            // passes and 45 does not.
            MSelectCharUtility.ApplyDepth(isEffectEnabled, false, mCamera.fieldOfView >= 60f);
            isEffectEnabled = isEffectEnabled && MCameraDepthMgr.singleton.DofFlag;

            if (_buffer == null)
            {
                _buffer = new CommandBuffer
                {
                    name = "Iceberg_SA_Outline_Make",
                };
            }

            if (_material == null)
            {
                _material = MResLoader.singleton.CreateMat("shaders", "Rendering/Core/SelectCharWhite(Rope)");
                _isMaterialFromPool = true;
            }

            if (!_isAddToCamera)
            {
                // Registered at AfterDepthTexture, the buffer runs each time this camera renders
                // its depth texture, replaying whatever Update last recorded.
                mCamera.AddCommandBuffer(CameraEvent.AfterDepthTexture, _buffer);
                _isAddToCamera = true;
            }
        }

        public override void OnLeaveStage(bool transfer=false)
        {
            MPostEffectMgr.UberInstance.SetVignette(0f, Color.black, 0, 0, false, new Vector2(0.5f, 0.5f));

            // Cleanup hinges on _buffer because the material and the camera registration exist
            // only when OnEnterStage got past the quality check.
            if (_buffer != null)
            {
                if (_isMaterialFromPool)
                {
                    MResLoader.singleton.DestroyMat(_material);
                }
                else
                {
                    UnityEngine.Object.Destroy(_material);
                }
                _material = null;

                if (_isAddToCamera)
                {
                    // Unregistered before Dispose so the camera is not left holding a disposed
                    // buffer.
                    Camera.main.RemoveCommandBuffer(CameraEvent.AfterDepthTexture, _buffer);
                    _isAddToCamera = false;
                }

                _buffer.Dispose();
                _buffer = null;

                MCameraDepthMgr.singleton.DofFlag = false;
            }

            MScene.singleton.GameCamera.EnablePhysicsRaycaster = false;
            base.OnLeaveStage(transfer);
            // A transfer keeps the select-character camera state; only a full leave reports
            // Normal, while the leave event below fires in both cases.
            if (!transfer)
            {
                //dispatch camera changed
                MCameraStateEventArgs e = MEventPool<MCameraStateEventArgs>.GetEvent();
                e.cgState = MCameraState.Normal;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_CamChangeState, MScene.singleton.GameCamera, e);
            }
            MEventMgr.singleton.FireGlobalEvent(MEventType.MGlobalEvent_LeaveSelectCharStage);
        }

        public override void OnSceneLoaded(bool transfer)
        {
            base.OnSceneLoaded(transfer);
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            // The quality check repeats each frame, so a grade lowered after entry stops
            // re-recording without releasing the buffer.
            if (!MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.Middle))
                return;

            if (_buffer == null)
                return;
            // Commands are rebuilt from scratch each frame so the draw list follows entities
            // appearing, hiding or finishing loading.
            _buffer.Clear();
            _buffer.SetRenderTarget(BuiltinRenderTextureType.Depth);

            MEntityMgr.singleton.ForeachObject(
                obj =>
                {
                    // Only NPCs and roles are drawn; other objects and entities not yet visible or
                    // loaded are skipped, and the callback returns true on every path.
                    if (!obj.IsNpc && !obj.IsRole)
                    {
                        return true;
                    }
                    MEntity entity = obj.ToEntity;
                    if (!entity.IsVisible || !entity.IsLoaded)
                    {
                        return true;
                    }

                    foreach (var item in entity.Model.RendererDict.Values)
                    {
                        _buffer.DrawRenderer(item.Render, _material);
                    }
                    return true;
                }
            );
        }
    }
}
