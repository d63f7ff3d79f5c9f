/*
 * Builds the camera limits for a scene (distance, rotation, speeds, lock and interval times,
 * path-finding values) and picks between two parallel sets of values on every read. GetBySceneId
 * looks up the scene row and then picks a constructor. The table-id constructor copies one table
 * row into both the plain and the 3D fields. The parameterless constructor fills the plain fields
 * and the 3D fields from separate CameraActionData constants. Both constructors then load the
 * remaining values from MGlobalConfig. The public properties return the 3D field whenever the
 * scene's GameCamera reports CanUse3DView, and the plain field otherwise. The Set/Get methods let
 * those fields be read or overwritten at run time, but only inside the Unity editor.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraConfig
    {
        /// <summary>
        /// Each getter checks CanUse3DView again on every call and caches nothing, so toggling that
        /// flag changes every value returned from then on without rebuilding this object. Every
        /// getter also needs MScene's GameCamera to exist at the moment it is read.
        /// </summary>
        public float OrgCameraDis { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _orgCameraDis3D : _orgCameraDis; } }
        public float MaxCameraDis { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _maxCameraDis3D : _maxCameraDis; } }
        public float MinCameraDis { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _minCameraDis3D : _minCameraDis; } }

        public float OrgCameraRot { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _orgCameraRot3D : _orgCameraRot; } }
        public float MaxCameraRot { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _maxCameraRot3D : _maxCameraRot; } }
        public bool CanChangeDistance { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _canChangeDistance3D : _canChangeDistance; } }
        public bool CanTransverse { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _canTransverse3D : _canTransverse; } }
        public float MinCameraRot { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _minCameraRot3D : _minCameraRot; } }

        public float CameraSpeedDis { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraSpeedDis3D : _cameraSpeedDis; }}
        public float CameraSpeedRot { get {return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraSpeedRot3D : _cameraSpeedRot; } }

        public float CameraRotXFactor { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraRotXFactor3D : _cameraRotXFactor; } }
        public float CameraRotYFactor { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraRotYFactor3D : _cameraRotYFactor; } }

        /// <summary>
        /// The path-finding speeds, lock and interval times, path-finding rotation and delay come
        /// only from MGlobalConfig keys, never from the camera table row.
        /// </summary>
        public float CameraSpeedDisPathFinding { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraSpeedDisPathFinding3D : _cameraSpeedDisPathFinding;} }
        public float CameraSpeedRotPathFinding { get {return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraSpeedRotPathFinding3D : _cameraSpeedRotPathFinding; } }

        public float CameraLockTime { get {return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraLockTime3D : _cameraLockTime; } }
        public float CameraIntervalTime { get {return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraIntervalTime3D : _cameraIntervalTime; } }

        public float OrgCameraRotPathFinding { get {return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _orgCameraRotPathFinding3D : _orgCameraRotPathFinding; } }

        public float CameraRotDelayPathFinding { get { return MSingleton<MScene>.singleton.GameCamera.CanUse3DView ? _cameraRotDelayPathFinding3D : _cameraRotDelayPathFinding;} }
        /// <summary>
        /// Values returned while CanUse3DView is false. A constructor that finds its table row sets
        /// these once; the editor-only setters can overwrite them later.
        /// </summary>
        private float _orgCameraDis;
        private float _maxCameraDis;
        private float _minCameraDis;

        private float _orgCameraRot;
        private float _maxCameraRot;
        private float _minCameraRot;

        private bool _canChangeDistance;
        private bool _canTransverse;

        private float _cameraSpeedDis;
        private float _cameraSpeedRot;
        /// <summary>
        /// These initial factors survive only when the table row is missing. Every other
        /// construction path calls InitCameraUsualInfo, which replaces them with the global config
        /// value or 0.
        /// </summary>
        private float _cameraRotXFactor = 0.8f;
        private float _cameraRotYFactor = 0.5f;

        /// <summary>
        /// Values returned while CanUse3DView is true. The table-id constructor gives them the same
        /// values as the plain set, while the parameterless constructor loads them from the
        /// separate *_3D constants.
        /// </summary>
        private float _orgCameraDis3D;
        private float _maxCameraDis3D;
        private float _minCameraDis3D;

        private float _orgCameraRot3D;
        private float _maxCameraRot3D;
        private float _minCameraRot3D;

        private bool _canChangeDistance3D;
        private bool _canTransverse3D;

        private float _cameraSpeedDis3D;
        private float _cameraSpeedRot3D;
        private float _cameraRotXFactor3D = 0.8f;
        private float _cameraRotYFactor3D = 0.5f;

        /// <summary>
        /// Starting at 0 matters for the missing-row case, where InitCameraUsualInfo never runs and
        /// these stay 0.
        /// </summary>
        private float _cameraSpeedDisPathFinding = 0;
        private float _cameraSpeedDisPathFinding3D = 0;

        private float _cameraSpeedRotPathFinding = 0;
        private float _cameraSpeedRotPathFinding3D = 0;

        private float _cameraLockTime = 0;
        private float _cameraIntervalTime = 0;

        private float _cameraLockTime3D = 0;
        private float _cameraIntervalTime3D = 0;

        private float _orgCameraRotPathFinding = 0;
        private float _orgCameraRotPathFinding3D = 0;

        private float _cameraRotDelayPathFinding = 0;
        private float _cameraRotDelayPathFinding3D = 0;

        /// <summary>
        /// The id is passed as int straight to CameraConfigTable.GetByID; GetBySceneId casts the
        /// scene's CamConfig before calling this.
        /// </summary>
        public MCameraConfig(int camConfigId)
        {
            CameraConfigTable.RowData CameraConfigResInfo = CameraConfigTable.singleton.GetByID(camConfigId);

            // With no matching row, only an error naming the id is logged. Every field then keeps
            // its initializer (0, false, or the 0.8/0.5 factors), and no global config is read.
            if (CameraConfigResInfo == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog(string.Format("不存在镜头配置{0}", camConfigId));
            }
            else
            {
                // Chained assignment gives the plain and the 3D field the same row value. So with
                // a table config, CanUse3DView changes nothing for these fields unless an editor
                // setter later changes one side.
                _orgCameraDis = _orgCameraDis3D = CameraConfigResInfo.OrgCameraDis;
                _maxCameraDis = _maxCameraDis3D = CameraConfigResInfo.MaxCameraDis;
                _minCameraDis = _minCameraDis3D = CameraConfigResInfo.MinCameraDis;

                _orgCameraRot = _orgCameraRot3D = CameraConfigResInfo.OrgCameraRot;
                _maxCameraRot = _maxCameraRot3D = CameraConfigResInfo.MaxCameraRot;
                _minCameraRot = _minCameraRot3D = CameraConfigResInfo.MinCameraRot;

                _canChangeDistance = _canChangeDistance3D = CameraConfigResInfo.CanChangeDistance;
                _canTransverse = _canTransverse3D = CameraConfigResInfo.CanTransverse;

                _cameraSpeedDis = _cameraSpeedDis3D = CameraConfigResInfo.CameraSpeedDis;
                _cameraSpeedRot = _cameraSpeedRot3D = CameraConfigResInfo.CameraSpeedRot;

                // Must run after the row copy. It fills the fields the row does not carry and
                // overwrites both rotation factor pairs.
                InitCameraUsualInfo();
            }

        }

		/// <summary>
		/// Fallback for scenes with no camera config id. The plain fields come from
		/// CameraActionData constants, and the 3D fields are filled afterwards by
		/// Init3DCameraConfig.
		/// </summary>
		public MCameraConfig()
		{
			_orgCameraDis = CameraActionData.ORIGIN_TARGET_DIS;
			_maxCameraDis = CameraActionData.MAX_TARGET_DIS;
			_minCameraDis = CameraActionData.MIN_TARGET_DIS;

			_orgCameraRot = CameraActionData.ORG_ROT_Y;
			_maxCameraRot = CameraActionData.MAX_ROT_Y;
			_minCameraRot = CameraActionData.MIN_ROT_Y;

			// The constants are numeric flags: any value above 0 means true, so 0 or a negative
			// value disables the feature.
			_canChangeDistance = CameraActionData.CAN_CHANGE_DISTANCE > 0 ? true : false;
			_canTransverse = CameraActionData.CAN_TRANSVERSE > 0 ? true : false;

			_cameraSpeedDis = CameraActionData.SLOW_SPEED_DIS;
			_cameraSpeedRot = CameraActionData.SLOW_SPEED_ROT;

            // Runs before Init3DCameraConfig, but the two touch disjoint fields, so their order
            // does not change the result.
            InitCameraUsualInfo();
            Init3DCameraConfig();
		}
		/// <summary>
		/// Tuning hook for the editor. Each argument is applied only if it does not equal 9999f as
		/// judged by MCommonFunctions.IsEqual, so a caller can update one value and pass 9999 for
		/// the rest. For example, (true, 9999, 10, 9999) changes only _minCameraRot3D. The
		/// arguments are not checked against each other, so min may end up above max.
		/// </summary>
		public void SetCameraRotConfig(bool is3D,float orgCameraRot, float minCameraRot, float maxCameraRot)
		{
            // Outside the editor the call does nothing, so shipped builds keep the constructor's
            // values.
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
			if (is3D)
			{
                if (!MCommonFunctions.IsEqual(orgCameraRot, 9999f)) _orgCameraRot3D = orgCameraRot;
                if (!MCommonFunctions.IsEqual(minCameraRot, 9999f)) _minCameraRot3D = minCameraRot;
                if (!MCommonFunctions.IsEqual(maxCameraRot, 9999f)) _maxCameraRot3D = maxCameraRot;
                // Returning here keeps a 3D edit from also changing the plain set. Each call edits
                // exactly one of the two sets.
                return;
            }
            if (!MCommonFunctions.IsEqual(orgCameraRot, 9999f)) _orgCameraRot = orgCameraRot;
            if (!MCommonFunctions.IsEqual(minCameraRot, 9999f)) _minCameraRot = minCameraRot;
            if (!MCommonFunctions.IsEqual(maxCameraRot, 9999f)) _maxCameraRot = maxCameraRot;
		}

        /// <summary>
        /// Same 9999 skip rule and editor gate as SetCameraRotConfig, applied to the origin,
        /// minimum and maximum distances.
        /// </summary>
        public void SetCameraDisConfig(bool is3D,float orgCameraDis, float minCameraDis, float maxCameraDis)
		{
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
			{
                if (!MCommonFunctions.IsEqual(orgCameraDis, 9999f)) _orgCameraDis3D = orgCameraDis;
                if (!MCommonFunctions.IsEqual(minCameraDis, 9999f)) _minCameraDis3D = minCameraDis;
                if (!MCommonFunctions.IsEqual(maxCameraDis, 9999f)) _maxCameraDis3D = maxCameraDis;
                return;
            }
            if (!MCommonFunctions.IsEqual(orgCameraDis, 9999f)) _orgCameraDis = orgCameraDis;
            if (!MCommonFunctions.IsEqual(minCameraDis, 9999f)) _minCameraDis = minCameraDis;
            if (!MCommonFunctions.IsEqual(maxCameraDis, 9999f)) _maxCameraDis = maxCameraDis;
		}

		/// <summary>
		/// Also covers the path-finding speeds, which otherwise come only from MGlobalConfig. A
		/// value written here lasts only for this instance, because the next constructor call reads
		/// the global config again.
		/// </summary>
		public void SetCameraSpeedConfig(bool is3D,float speedDis, float speedRot, float speedDisPathFinding, float speedRotPathFinding)
		{
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
			{
                if (!MCommonFunctions.IsEqual(speedDis, 9999f)) _cameraSpeedDis3D = speedDis;
                if (!MCommonFunctions.IsEqual(speedRot, 9999f)) _cameraSpeedRot3D = speedRot;
                if (!MCommonFunctions.IsEqual(speedDisPathFinding, 9999f)) _cameraSpeedDisPathFinding3D = speedDisPathFinding;
                if (!MCommonFunctions.IsEqual(speedRotPathFinding, 9999f)) _cameraSpeedRotPathFinding3D = speedRotPathFinding;
                return;
            }
            if (!MCommonFunctions.IsEqual(speedDis, 9999f)) _cameraSpeedDis = speedDis;
            if (!MCommonFunctions.IsEqual(speedRot, 9999f)) _cameraSpeedRot = speedRot;
            if (!MCommonFunctions.IsEqual(speedDisPathFinding, 9999f)) _cameraSpeedDisPathFinding = speedDisPathFinding;
            if (!MCommonFunctions.IsEqual(speedRotPathFinding, 9999f)) _cameraSpeedRotPathFinding = speedRotPathFinding;
		}
        /// <summary>
        /// Edits the lock time, the interval time and the path-finding rotation delay for one set,
        /// using the same 9999 skip rule.
        /// </summary>
        public void SetCameraExtraConfig(bool is3D,float lockTime, float intervalTime, float cameraRotDelayPathFinding)
        {
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
            {
                if (!MCommonFunctions.IsEqual(lockTime, 9999f)) _cameraLockTime3D = lockTime;
                if (!MCommonFunctions.IsEqual(intervalTime, 9999f)) _cameraIntervalTime3D = intervalTime;
                if (!MCommonFunctions.IsEqual(cameraRotDelayPathFinding, 9999f)) _cameraRotDelayPathFinding3D = cameraRotDelayPathFinding;
                return;
            }
            if (!MCommonFunctions.IsEqual(lockTime, 9999f)) _cameraLockTime = lockTime;
            if (!MCommonFunctions.IsEqual(intervalTime, 9999f)) _cameraIntervalTime = intervalTime;
            if (!MCommonFunctions.IsEqual(cameraRotDelayPathFinding, 9999f)) _cameraRotDelayPathFinding = cameraRotDelayPathFinding;
        }

        /// <summary>
        /// Outputs go through ref, so the caller must initialise the variables. Outside the editor
        /// the method returns before writing, so they keep whatever the caller passed in.
        /// </summary>
        public void GetCameraRotConfig(bool is3D, ref float orgCameraRot, ref float minCameraRot, ref float maxCameraRot)
        {
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            // Reads the stored field of the requested set directly, unlike the properties, so is3D
            // here can differ from the current CanUse3DView.
            if (is3D)
            {
                orgCameraRot = _orgCameraRot3D;
                minCameraRot = _minCameraRot3D;
                maxCameraRot = _maxCameraRot3D;
                return;
            }
            orgCameraRot = _orgCameraRot;
            minCameraRot = _minCameraRot;
            maxCameraRot = _maxCameraRot;
        }

        /// <summary>
        /// Editor-only read of one distance set. It mirrors SetCameraDisConfig, so a caller can
        /// read the values, change some, and write them back.
        /// </summary>
        public void GetCameraDisConfig(bool is3D,ref float orgCameraDis, ref float minCameraDis, ref float maxCameraDis)
        {
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
            {
                orgCameraDis = _orgCameraDis3D;
                minCameraDis = _minCameraDis3D;
                maxCameraDis = _maxCameraDis3D;
                return;
            }
            orgCameraDis = _orgCameraDis;
            minCameraDis = _minCameraDis;
            maxCameraDis = _maxCameraDis;
        }

        /// <summary>
        /// Returns the four speed values of the requested set, including the path-finding ones
        /// loaded from global config.
        /// </summary>
        public void GetCameraSpeedConfig(bool is3D,ref float speedDis, ref float speedRot, ref float speedDisPathFinding, ref float speedRotPathFinding)
        {
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
            {
                speedDis = _cameraSpeedDis3D;
                speedRot = _cameraSpeedRot3D;
                speedDisPathFinding = _cameraSpeedDisPathFinding3D;
                speedRotPathFinding = _cameraSpeedRotPathFinding3D;
                return;
            }
            speedDis = _cameraSpeedDis;
            speedRot = _cameraSpeedRot;
            speedDisPathFinding = _cameraSpeedDisPathFinding;
            speedRotPathFinding = _cameraSpeedRotPathFinding;
        }
        /// <summary>
        /// Reads the same three fields that SetCameraExtraConfig writes, for the requested set.
        /// </summary>
        public void GetCameraExtraConfig(bool is3D,ref float lockTime, ref float intervalTime, ref float cameraRotDelayPathFinding)
        {
            if (!MSingleton<MGameContext>.singleton.IsGameRunningInUnityEditor) return;
            if (is3D)
            {
                lockTime = _cameraLockTime3D;
                intervalTime = _cameraIntervalTime3D;
                cameraRotDelayPathFinding = _cameraRotDelayPathFinding3D;
                return;
            }
            lockTime = _cameraLockTime;
            intervalTime = _cameraIntervalTime;
            cameraRotDelayPathFinding = _cameraRotDelayPathFinding;
        }

        /// <summary>
        /// Loads settings that both constructors share from MGlobalConfig, each under a plain key
        /// and a key prefixed with "3D". A missing key yields 0, which also replaces the 0.8/0.5
        /// rotation factor initializers.
        /// </summary>
        private void InitCameraUsualInfo()
        {
            _cameraSpeedRotPathFinding = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedRotPathFinding", 0);
            _cameraSpeedRotPathFinding3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedRotPathFinding", 0);

            _cameraSpeedDisPathFinding = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedDisPathFinding", 0);
            _cameraSpeedDisPathFinding3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedDisPathFinding", 0);

            // Because these run after the field initializers, a missing "CameraSpeedX" key gives a
            // factor of 0, not 0.8.
            _cameraRotXFactor = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedX", 0);
            _cameraRotYFactor = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedY", 0);

            _cameraRotXFactor3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedX", 0);
            _cameraRotYFactor3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedY", 0);

            _cameraIntervalTime = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraIntervalTime", 0);
            _cameraLockTime = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraLockTime", 0);

            _cameraIntervalTime3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraIntervalTime", 0);
            _cameraLockTime3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraLockTime", 0);


            _orgCameraRotPathFinding = MSingleton<MGlobalConfig>.singleton.GetFloat("OrgCameraRotPathFinding",0);
            _orgCameraRotPathFinding3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DOrgCameraRotPathFinding", 0);

            // The 3D key is read before the plain one here. Each line writes its own field, so the
            // order has no effect.
            _cameraRotDelayPathFinding3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraDelayTime", 0);
            _cameraRotDelayPathFinding = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraDelayTime", 0);
        }

        /// <summary>
        /// 初始化3D镜头配置信息
        /// </summary>
        private void Init3DCameraConfig()
        {

            // Called only by the parameterless constructor. The table-id constructor already fills
            // the 3D fields from the row, so calling this there would replace the row values with
            // these constants.
            _orgCameraDis3D = CameraActionData.ORIGIN_TARGET_DIS_3D;
            _maxCameraDis3D = CameraActionData.MAX_TARGET_DIS_3D;
            _minCameraDis3D = CameraActionData.MIN_TARGET_DIS_3D;

            _orgCameraRot3D = CameraActionData.ORG_ROT_Y_3D;
            _maxCameraRot3D = CameraActionData.MAX_ROT_Y_3D;
            _minCameraRot3D = CameraActionData.MIN_ROT_Y_3D;

            // Same rule as the plain flags: a constant above 0 gives true.
            _canChangeDistance3D = (CameraActionData.CAN_CHANGE_DISTANCE_3D > 0) ? true : false;
            _canTransverse3D = (CameraActionData.CAN_TRANSVERSE_3D > 0) ? true : false;

            _cameraSpeedDis3D = CameraActionData.SLOW_SPEED_DIS_3D;
            _cameraSpeedRot3D = CameraActionData.SLOW_SPEED_ROT_3D;
        }
        /// <summary>
        /// Returns null when the scene id has no SceneTable row, so callers must check the result.
        /// When a row exists, an instance is always returned.
        /// </summary>
        public static MCameraConfig GetBySceneId(uint sceneId)
        {
            MCameraConfig inst = null;

            SceneTable.RowData sceneInfo = SceneTable.singleton.GetByID(sceneId);

            if (sceneInfo != null)
            {
                // A CamConfig of 0 means no camera table entry and goes to the constant-based
                // defaults. A positive id goes to the table even if that id has no row, in which
                // case the instance keeps its field initializers.
                if (sceneInfo.CamConfig > 0)
                {
                    // The cast to int assumes the configured id fits in int, because GetByID is
                    // called with the int value.
                    inst = new MCameraConfig((int)sceneInfo.CamConfig);
                }
                else
                {
                    inst = new MCameraConfig();
                }
            }
            return inst;
        }

    }
}
