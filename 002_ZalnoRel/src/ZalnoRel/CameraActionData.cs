/*
 * Holds the camera tuning values as static fields, in one set for the normal view and one for the
 * battle view. Most values are read from the MGlobalConfig singleton with 0 given as the default.
 * They are read once, when the type's static fields are initialized, so later changes to the
 * config are not picked up.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class CameraActionData
    {
      
        /// <summary>
        /// Shifts the camera's origin one unit up along Y.
        /// </summary>
        public static readonly  Vector3 ORIGIN_OFFSET = new Vector3(0,1f,0);

        //正常视角
        #region Normal

        public static readonly float ORIGIN_FOV = 30;

        /// <summary>
        /// These three fields are the maximum, minimum and starting camera distances. Each comes
        /// from its own config key.
        /// </summary>
        public static float MAX_TARGET_DIS = MSingleton<MGlobalConfig>.singleton.GetFloat("MaxCameraDis", 0f);
        public static float MIN_TARGET_DIS = MSingleton<MGlobalConfig>.singleton.GetFloat("MinCameraDis", 0f);
        public static float ORIGIN_TARGET_DIS = MSingleton<MGlobalConfig>.singleton.GetFloat("OrgCameraDis", 0f);

        /// <summary>
        /// These are the starting, maximum and minimum rotations around Y. All three default to 0
        /// when the config supplies nothing.
        /// </summary>
        public static float ORG_ROT_Y = MSingleton<MGlobalConfig>.singleton.GetFloat("OrgCameraRot", 0f);
        public static float MAX_ROT_Y = MSingleton<MGlobalConfig>.singleton.GetFloat("MaxCameraRot", 0f);
        public static float MIN_ROT_Y = MSingleton<MGlobalConfig>.singleton.GetFloat("MinCameraRot", 0f);

        /// <summary>
        /// The clip plane limits are fixed in code rather than read from config. They are not
        /// readonly, so other code can assign them.
        /// </summary>
        public static float MAX_FAR_CLIP = 3000f;
        public static float MIN_FAR_CLIP = 20;
        public static float MAX_NEAR_CLIP = 0.3f;

        public static float SLOW_SPEED_ROT = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedRot", 0f);
        public static float SLOW_SPEED_DIS = MSingleton<MGlobalConfig>.singleton.GetFloat("CameraSpeedDis", 0f);
        
        /// <summary>
        /// This is an int flag, not a bool, so it holds whatever integer the config stores.
        /// </summary>
        public static int CAN_CHANGE_DISTANCE = MSingleton<MGlobalConfig>.singleton.GetInt("CanChangeDistance",0);//设置是否可以调整摄像机距离
        public static int CAN_TRANSVERSE = MSingleton<MGlobalConfig>.singleton.GetInt("CanTransverse",0);
       

        #endregion

        //战斗视角
        #region Battle

        public static float MAX_TARGET_DIS_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DMaxCameraDis", 0f);
        /// <summary>
        /// Together with the line above, these battle-view fields mirror the Normal region. They
        /// read keys prefixed with "3D", so the two views are tuned separately.
        /// </summary>
        public static float MIN_TARGET_DIS_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DMinCameraDis", 0f);
        public static float ORIGIN_TARGET_DIS_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DOrgCameraDis", 0f);

        public static float ORG_ROT_Y_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DOrgCameraRot", 0f);
        public static float MAX_ROT_Y_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DMaxCameraRot", 0f);
        public static float MIN_ROT_Y_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DMinCameraRot", 0f);

        public static float SLOW_SPEED_ROT_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedRot", 0f);
        public static float SLOW_SPEED_DIS_3D = MSingleton<MGlobalConfig>.singleton.GetFloat("3DCameraSpeedDis", 0f);
        
        public static int CAN_CHANGE_DISTANCE_3D = MSingleton<MGlobalConfig>.singleton.GetInt("3DCanChangeDistance",0);//设置是否可以调整摄像机距离
        public static int CAN_TRANSVERSE_3D = MSingleton<MGlobalConfig>.singleton.GetInt("3DCanTransverse",0);
        
        #endregion
        
    }

}
