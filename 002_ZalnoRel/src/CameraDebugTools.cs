/*
 * Debug front end for the scene's game camera. Getters read values straight from a cached MCamera.
 * Rotation and distance setters do not write fields; they fire pooled events through MEventMgr, so
 * the camera applies the change itself, either at once or on its next change. Only the Z rotations
 * are written directly.
 */
using ZalnoRel;
using UnityEngine;
public class CameraDebugTools : MonoBehaviour
{
    /// <summary>
    /// Filled lazily by GetCameraInfo and then reused.
    /// </summary>
    MCamera _mainCamera = null;
    /// <summary>
    /// 摄像机默认的X旋转角度
    /// </summary>
    public float RotX
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.RotX;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            // Sends the camera's current Y with the new X, so only X changes; true asks for an
            // immediate rotation.
            _changeCameraRot(value, cameraInfo.RotY, true);
        }
    }

    /// <summary>
    /// 摄像机默认的Y旋转角度
    /// </summary>
    public float RotY
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.RotY;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            _changeCameraRot(cameraInfo.RotX, value, true);
        }
    }

    /// <summary>
    /// 摄像机默认的Z旋转角度
    /// </summary>
    public float RotZ
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.RotZ;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            // Written straight to the camera without an event, so no immediate flag applies.
            cameraInfo.RotZ = value;
        }
    }

    /// <summary>
    /// 摄像机目标的X旋转角度
    /// 移动角色可以改变这个的角度
    /// 角色不动，调整这个也可改变DefaultRotX
    /// </summary>
    public float DesRotX
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.DesRotX;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            // Target rotation pairs with the current DesRotY and is sent as not immediate, so the
            // camera takes it up on its next change.
            _changeCameraRot(value, cameraInfo.DesRotY, false);
        }
    }

    /// <summary>
    /// 摄像机目标的Y旋转角度
    /// 移动角色可以改变这个的角度
    /// 角色不动，调整这个也可改变DefaultRotY
    /// isImmediately = true  通知相机立即旋转
    /// isImmediately = false 相机在有下一次变化的时候旋转
    /// </summary>
    public float DesRotY
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.DesRotY;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            _changeCameraRot(cameraInfo.DesRotX, value, false);
        }
    }

    /// <summary>
    /// 摄像机目标的Z旋转角度
    /// 目前一直为0
    /// </summary>
    public float DesRotZ
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.DesRotZ;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            cameraInfo.DesRotZ = value;
        }
    }

    /// <summary>
    /// 摄相机离目标实际距离。
    /// isImmediately = true  通知相机立即距离
    /// isImmediately = false 相机在有下一次变化的时候改变距离
    /// isPlayerModify = false 系统
    /// isPlayerModify = true   玩家
    /// </summary>
    public float Dis
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.Dis;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            // Only the value and the immediate flag reach the event; the fetched camera is not
            // used here.
            _changeCameraDis(value, true);
        }
    }

    /// <summary>
    /// 摄相机离目标的目标距离。
    /// Des = Default
    /// 这代表只是将改数据写入字段，设置后，相机到目标角色的距离不会立马改变
    /// 而是有一定的perDis缓动
    /// isImmediately = true  通知相机立即距离
    /// isImmediately = false 相机在有下一次变化的时候改变距离
    /// isPlayerModify = false 系统
    /// isPlayerModify = true   玩家
    /// </summary>
    public float DesDis
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            return cameraInfo.DesDis;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            _changeCameraDis(value, false);
        }
    }

    /// <summary>
    /// The getter returns the X rotation from the camera config's GetCameraRotConfig(true, ...).
    /// The setter routes like RotX, through an immediate rotation event.
    /// </summary>
    public float OrgCameraRot3D
    {
        get
        {
            MCamera cameraInfo = GetCameraInfo();
            float rotX = 0.0f, rotY = 0.0f, rotZ = 0.0f;
            cameraInfo.CameraConfig.GetCameraRotConfig(true, ref rotX, ref rotY, ref rotZ);
            return rotX;
        }
        set
        {
            MCamera cameraInfo = GetCameraInfo();
            _changeCameraRot(value, cameraInfo.RotY, true);
        }
    }

    void Start()
    {
        GetCameraInfo();
    }

    public MCamera GetCameraInfo()
    {
        // Once a non-null camera is cached it is never looked up again. If GameCamera is null at
        // Start, the next access tries again.
        if (_mainCamera != null) return _mainCamera;

        _mainCamera = MScene.singleton.GameCamera;
        return _mainCamera;
    }

    private void _prepareCameraInfo()
    {
        GetCameraInfo();
    }

    private string _getCameraTargetName()
    {
        // Empty string when there is no camera or the camera has no target.
        if (_mainCamera?.Target == null)
            return string.Empty;
        return _mainCamera.Target.Model.Name;
    }

    private void _changeCameraRot(float rotX, float rotY, bool isImmediately)
    {
        // Args come from a pool rather than being allocated per change.
        MCameraRotChangeEventArgs args = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
        args.rotX = rotX;
        args.rotY = rotY;
        args.isImmediately = isImmediately;
        // The sender is the scene's current GameCamera, read afresh instead of the cached field.
        MEventMgr.singleton.FireEvent(MEventType.MEvent_CamTargetRot, MScene.singleton.GameCamera, args);
    }

    private void _changeCameraDis(float dis, bool isImmediately)
    {
        MCameraTargetDisEventArgs args = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
        args.dis = dis;
        args.isImmediately = isImmediately;
        // Every distance change from this tool is flagged as a player modification.
        args.isPlayerModify = true;
        MEventMgr.singleton.FireEvent(MEventType.MEvent_CamTargetDis, MScene.singleton.GameCamera, args);
    }
}
