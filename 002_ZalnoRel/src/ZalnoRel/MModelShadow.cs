/*
 * Manages a model's shadow, either as a plane object loaded under the model or as a per-frame
 * depth map on each non-effect renderer. Whether a shadow shows depends on visibility, on-screen
 * state, full opacity, camera layer and prepare-data settings. Update polls that result every
 * frame and refreshes when it changes. The plane is loaded once, sized from the model's projection
 * data, and kept until the shadow is hidden or the component is reset. Changing ShadowType or
 * EnableShadowPlane refreshes immediately.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static ZalnoRel.MEntity;
using DG.Tweening;
using MoonCommonLib;
using MoonSerializable;


namespace ZalnoRel
{
    public sealed class MModelShadow:MModelComponent
    {
        private const string SHADOW_PLANE_PATH = "Prefabs/Shadow";
        
        private MoonSerializable.ShadowGradeType _shadowGradeType = MoonSerializable.ShadowGradeType.INVALID;
        
        private uint _loadPlaneTaskId = 0u;
        private Transform _planeTrans = null;
        private MeshRenderer _planeMesh = null;

        private LoadCallBack _onPlaneShadowLoaded = null;

        /// <summary>
        /// A shadow shows only if the prepare data does not ignore shadows and the model is
        /// visible, on screen and has a main skin. Its display type must not be ENone, its alpha
        /// must equal 1, and its layer bit must be in the game camera's culling mask.
        /// </summary>
        private bool showShadow
        {
            get
            {
                if (_model.ModelPrepareData != null && _model.ModelPrepareData.IgnoreShadow)
                    return false;
                return _model.Visible && !_model.IsOffScreen && _model.MainSkin &&
                       _model.DisplayType != EModelDisplayType.ENone &&
                       MCommonFunctions.IsEqual(_model.RenderAlpha, 1)
                       && (MSingleton<MScene>.singleton.GameCamera.CullingMask & 1 << _model.Layer) > 0;
            }
        }

        private bool _followShadowPoint = false;

        public bool FollowShadowPoint
        {
            get { return _followShadowPoint; }
            set { _followShadowPoint = value; }
        }

        private bool _enableShadowPlane = true;

        public bool EnableShadowPlane
        {
            // The plane counts as enabled only when the flag is set and the type is PLANE_SHADOW,
            // so other types never create a plane.
            get { return _enableShadowPlane && ShadowType == ShadowGradeType.PLANE_SHADOW; }
            set
            {
                if (_enableShadowPlane != value)
                {
                    _enableShadowPlane = value;
                    RefreshShadow();
                }
            }
        }

        public MoonSerializable.ShadowGradeType ShadowType
        {
            get { return _shadowGradeType; }
            set
            {
                if (_shadowGradeType != value)
                {
                    _shadowGradeType = value;
                    RefreshShadow();
                }
            }
        }

        public MModelShadow()
        {
            _onPlaneShadowLoaded = onPlaneShadowLoaded;
        }
        
        /// <summary>
        /// Clears the plane and restores defaults before the base drops the model.
        /// </summary>
        protected override void Reset()
        {
            clearPlaneShadow();
            _followShadowPoint = false;
            _enableShadowPlane = true;
            _lastShowShadow = false;
            _shadowGradeType = MoonSerializable.ShadowGradeType.INVALID;
            base.Reset();
        }

        public void RefreshShadow()
        {
            // Does nothing until the model has loaded.
            if (_model.IsModelLoaded)
            {
                if (showShadow && EnableShadowPlane)
                {
                    showPlaneShadow();
                }
                else
                {
                    clearPlaneShadow();
                }
            }
        }
        
        private void showPlaneShadow()
        {
            // An existing plane is just re-enabled. Otherwise a load starts, unless one is already
            // pending.
            if (_planeMesh)
            {
                _planeMesh.enabled = showShadow;
            }
            else
            {
                if (_loadPlaneTaskId == 0u)
                    _loadPlaneTaskId = MResLoader.singleton.CreateObjAsync(SHADOW_PLANE_PATH, _onPlaneShadowLoaded);
            }
        }

        /// <summary>
        /// Cancels a pending load, disables the mesh, then destroys the plane object, leaving
        /// nothing to reuse.
        /// </summary>
        private void clearPlaneShadow()
        {
            if (_loadPlaneTaskId != 0u)
            {
                MResLoader.singleton.CancelAsyncTask(_loadPlaneTaskId);
                _loadPlaneTaskId = 0u;
            }

            if (_planeMesh)
            {
                _planeMesh.enabled = false;
                _planeMesh = null;
            }

            if (_planeTrans)
            {
                MResLoader.singleton.DestroyObj(_planeTrans.gameObject);
                _planeTrans = null;
            }
        }

        private void onPlaneShadowLoaded(UnityEngine.Object obj, object cbObj,uint taskId)
        {
            _loadPlaneTaskId = 0u;
            GameObject planeShadow = obj as GameObject;
            if (planeShadow == null)
                return;
            _planeTrans = planeShadow.transform;
            // Cutscene models put the plane on the cutscene effect layer; all other models use the
            // transparent effect layer.
            _planeTrans.gameObject.layer = _model.Layer == MLayer.ID_CUTSCENE ? MLayer.ID_CUTSCENE_FX : MLayer.ID_TRANSPARENT_FX;
            _planeTrans.SetParent(_model.Trans, false);
            _planeTrans.localPosition = new Vector3(0, 0.05f, 0);
            _planeTrans.localRotation = Quaternion.identity;
            _planeTrans.localScale = Vector3.one;
            setPlaneSize(_planeTrans);
            _planeMesh = _planeTrans.GetComponent<MeshRenderer>();
            // The mesh is enabled only if conditions still hold when the load completes, since
            // they may have changed while it loaded.
            _planeMesh.enabled = ShadowType == ShadowGradeType.PLANE_SHADOW && showShadow;
        }

        private void setPlaneSize(Transform t)
        {
            if (_model.ModelPrepareData)
            {
                Vector3 projectSize = _model.ModelPrepareData.ProjectSize;
                // If x and z are within a factor of two of each other, both are set to their
                // average. Example: x 1 and z 1.6 become 1.3 each and scale to 1.95. x 1 and z 3
                // are kept and scale to 1.5 and 4.5.
                bool fixedToCircle = projectSize.x * 2.0f < projectSize.z || projectSize.x > projectSize.z * 2.0f;
                if (!fixedToCircle)
                {
                    float avgValue = projectSize.x + projectSize.z;
                    avgValue *= 0.5f;
                    projectSize.x = avgValue;
                    projectSize.z = avgValue;
                }
                t.localScale = projectSize * 1.5f;

                Vector3 planePos = _model.ModelPrepareData.ProjectCenter;
                // The height is set to 0.05, the same as the default local position, no matter
                // what the projection center says.
                planePos.y = 0.05f;
                t.localPosition = planePos;
            }
            
        }

        private bool _lastShowShadow = false;
        public void Update()
        {
            // Refreshes only when the visibility result changes, not on every frame.
            if (_lastShowShadow != showShadow)
            {
                RefreshShadow();
                _lastShowShadow = showShadow;
            }

            if (showShadow)
            {
                switch (ShadowType)
                {
                    case ShadowGradeType.DEPTH_BUFFER:
                        // Depth-buffer shadows call ShadowDepthMap on every non-effect renderer
                        // each frame.
                        foreach (KeyValuePair<int, ModelRenderMaterial> kv in _model.RendererDict)
                        {
                            if (kv.Value.RenderType == ModelRendererType.Effect)
                                continue;
                            kv.Value.ShadowDepthMap();
                        }
                        break;
                    case ShadowGradeType.PLANE_SHADOW:
                        if (_followShadowPoint && _planeTrans)
                        {
                            if (_model.ModelPrepareData != null && _model.ModelPrepareData.ShadowPoint)
                            {
                                // The plane tracks the shadow point in x and z but keeps its own
                                // height.
                                _planeTrans.position = new Vector3(_model.ModelPrepareData.ShadowPoint.position.x, _planeTrans.position.y, _model.ModelPrepareData.ShadowPoint.position.z);
                            }
                        }
                        break;
                }
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MModelShadow>.Release(this);
        }
    }
}
