/*
 * Draws a sky mesh around the attached camera through a command buffer that runs before
 * transparent geometry. A static Instance holds the single skybox material. SkyboxMaterial loads
 * that material on demand, from the asset database in editor mode or from a pool otherwise, and
 * the loader and the keyword switches all read Instance. Awake must run first: it sets Instance,
 * checks that the mesh and material exist, and subscribes to quality changes. OnEnable attaches
 * the buffer, OnPreRender refills it whenever the camera moves, OnDisable detaches it, and
 * OnDestroy releases the material.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    /// <summary>
    /// 天空盒挂到主摄像机上 实时更新
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MSkyboxBuffer : MonoBehaviour
    {
        /// <summary>
        /// Written into the material's _ToggleHeightFog float as 1 or 0 only when the material is
        /// loaded, so changing it later has no effect until a reload.
        /// </summary>
        public bool ToggleHeightFog = true;

        private Material _skyboxMaterial = null;
        public static MSkyboxBuffer Instance { get; set; }
        public static bool CanModifySkybox
        {
            // Uses Unity's implicit Material-to-bool conversion, so this is true once a material
            // is loaded and not destroyed; it dereferences Instance, so it throws before any Awake
            // has run.
            get { return Instance._skyboxMaterial; }
        }
        //Nightsky美术资源
        private bool _isEnableMoon = false;
        private const string _MATPATH = "Materials/Skybox";
        /// <summary>
        /// A material is loaded, and _isEnableMoon recorded, only when none exists yet; the
        /// NIGHTSKY_ON keyword is switched on every call.
        /// </summary>
        public void UpdateSkyBoxByTime(bool enableMoon)
        {
            if (_skyboxMaterial == null)
            {
                _isEnableMoon = enableMoon;
                ReleaseSkyboxMat();
                _skyboxMaterial = GetAndInitMaterial();
            }
            if (enableMoon)
            {
                _skyboxMaterial.EnableKeyword("NIGHTSKY_ON");
            }
            else
            {
                _skyboxMaterial.DisableKeyword("NIGHTSKY_ON");
            }
        }

        public static Material SkyboxMaterial
        {
            get 
            {
                // Loads lazily on first read; GetAndInitMaterial reads Instance.ToggleHeightFog,
                // so Instance must already be set.
                if (!Instance._skyboxMaterial)
                {
                    Instance._skyboxMaterial = GetAndInitMaterial();
                }
                return Instance._skyboxMaterial; 
            }
        }

        public Mesh skyMesh;

        private CommandBuffer _buffer;
        private Camera _mCam;
        private Transform _mCamTrans;

        private Vector3 _camPos;
        private Matrix4x4 _camPosToMatrix;

        private bool _isAddToCamera = false;
        private bool _isSkyboxReady;
        /// <summary>
        /// Static because the static loader sets it; ReleaseSkyboxMat uses it to choose between
        /// returning the material to the pool and Resources.UnloadAsset.
        /// </summary>
        private static bool _isSkyboxFromPool;
        private MEventHandler _onQualityChange;

        private void Awake()
        {
            _onQualityChange = new MEventHandler(onQualityChange);
            Instance = this;
            _mCam = GetComponent<Camera>();
            _mCam.backgroundColor = Color.black;
            _mCamTrans = _mCam.transform;
            // Instance is assigned above because SkyboxMaterial reads it here; if either the mesh
            // or the material is missing, OnEnable turns the component off.
            _isSkyboxReady = skyMesh && SkyboxMaterial;
            AddListener();
        }

        private void OnEnable()
        {

            if (!_isSkyboxReady)
            {
                enabled = false;
                return;
            }

            EnableSkybox();
        }

        private void OnDisable()
        {
            DisableSkybox(false);
            // Resetting the cached position makes the next OnPreRender see a change and refill the
            // buffer that DisableSkybox cleared.
            _camPos = Vector3.zero;
        }

        private static Material GetAndInitMaterial()
        {
            Material mat = null;

            var path = _MATPATH;
            if (MGameContext.singleton.IsGameEditorMode)
            {
                mat = MResMgr.singleton.AdbLoad<Material>(path, ".mat");
            }
            else
            {
                mat = MResLoader.singleton.CreateMatFromPool(path);
                // Only the pool path sets the flag, and the editor path leaves its previous value.
                _isSkyboxFromPool = mat;
            }
            if (mat)
            {
                //堆栈雾效果
                if (Instance.ToggleHeightFog)
                    mat.SetFloat("_ToggleHeightFog", 1);
                else
                    mat.SetFloat("_ToggleHeightFog", 0);
            }

            return mat;
        }

        private void ReleaseSkyboxMat()
        {
            if (!_skyboxMaterial) return;

            if (_isSkyboxFromPool)
            {
                MResLoader.singleton.DestroyMat(_skyboxMaterial, false);
            }
            else
            {
                Resources.UnloadAsset(_skyboxMaterial);
            }
            _skyboxMaterial = null;
        }

        private void OnDestroy()
        {
            ReleaseSkyboxMat();
            RemoveListener();
        }

        public void EnableSkybox()
        {
            if (null == _buffer)
            {
                _buffer = new CommandBuffer
                {
                    name = "Skybox Buffer"
                };
            }

            // The flag keeps the same buffer from being added twice to the camera event.
            if (!_isAddToCamera)
            {
                _mCam.AddCommandBuffer(CameraEvent.BeforeForwardAlpha, _buffer);
                _isAddToCamera = true;
            }

            if (!enabled)
            {
                enabled = true;
            }
        }

        public void DisableSkybox(bool disableComponent = false)
        {
            if (null != _buffer)
            {
                if (_isAddToCamera)
                {
                    _mCam.RemoveCommandBuffer(CameraEvent.BeforeForwardAlpha, _buffer);
                    _isAddToCamera = false;
                }
                // Clearing drops the recorded draws, so after re-enabling they exist again only
                // once OnPreRender re-records them.
                _buffer.Clear();
            }

            if (disableComponent)
            {
                if (enabled)
                {
                    enabled = false;
                }
            }
        }

        private void OnPreRender()
        {
            if (null == _buffer)
            {
                enabled = false;
                return;
            }

            // Draws are re-recorded only when the camera has moved; a camera at (5,0,2) gives a
            // translation matrix that centers the sky mesh on (5,0,2), so the sky stays centered
            // on the camera.
            if (_camPos != _mCamTrans.position)
            {
                _camPos = _mCamTrans.position;
                _camPosToMatrix = Matrix4x4.Translate(_camPos);

                _buffer.Clear();

                // Submesh 1 is drawn with shader pass 0 first, then submesh 0 with pass 1.
                _buffer.DrawMesh(skyMesh, _camPosToMatrix, SkyboxMaterial, 1, 0);
                _buffer.DrawMesh(skyMesh, _camPosToMatrix, SkyboxMaterial, 0, 1);
            }
        }

        private void AddListener()
        {
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
        }

        private void RemoveListener()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onQualityChange);
        }

        private void onQualityChange(IEventArg args)
        {
            if (_isSkyboxReady)
            {
                // SKY_HQ is enabled at Middle grade and above; nothing is changed if the mesh or
                // material was missing at Awake.
                if (MQualityGradeSetting.IsGreaterOrEqual(QualityGradeType.QualityGrade_Middle))
                {
                    SkyboxMaterial.EnableKeyword("SKY_HQ");
                }
                else
                {
                    SkyboxMaterial.DisableKeyword("SKY_HQ");
                }
            }
        }
    }
}
