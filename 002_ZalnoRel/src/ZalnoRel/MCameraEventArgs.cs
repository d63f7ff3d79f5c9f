/*
 * Defines pooled event arguments for camera state, layer mask, offsets, fades, field of view,
 * rotation, distance, roaming and scripted shots, plus period, temporary-name and MSkillBarrowData
 * payloads. The usual cycle runs as follows. An instance comes from MEventPool<T>.GetEvent and is
 * filled by direct field writes or by Init from an object array. Clone may copy it field by field
 * into another pooled instance. Recycle resets it and, in most classes, returns it to the pool.
 * Where Init has a body it reads entries by position, so callers must pass values in the order of
 * the fields it fills.
 */
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

namespace ZalnoRel
{
    public class MPeriodChangeEventArgs : IEventArg
    {
        public float periodValue;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            // The copy comes from MEventPool rather than from new, so it is a separate pooled
            // instance. Its receiver recycles it on its own, independent of the source.
            MPeriodChangeEventArgs uIArgs = MEventPool<MPeriodChangeEventArgs>.GetEvent();
            uIArgs.periodValue = periodValue;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            // Clearing before the pool call means the next GetEvent caller receives a blank
            // instance, not this event's period.
            periodValue = 0;
            MEventPool<MPeriodChangeEventArgs>.Recycle(this);
        }
    }

    public class MTempChangeNameEventArgs : IEventArg
    {
        public string tempName;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MTempChangeNameEventArgs uIArgs = MEventPool<MTempChangeNameEventArgs>.GetEvent();
            uIArgs.tempName = tempName;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
        }

        public void Recycle()
        {
            tempName = null;
        }
    }

    public class MCameraStateEventArgs : IEventArg
    {
        public MCameraState cgState;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraStateEventArgs uIArgs = MEventPool<MCameraStateEventArgs>.GetEvent();
            uIArgs.cgState = cgState;
            return uIArgs;
        }

        public void Recycle()
        {
            cgState = MCameraState.Null;
            MEventPool<MCameraStateEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // This is an unboxing cast, so param[0] must hold a boxed MCameraState. An empty array
            // throws IndexOutOfRangeException, and a null entry throws NullReferenceException.
            cgState = (MCameraState)param[0];
        }
    }

    public class MCameraLayerMaskChangeEventArgs : IEventArg
    {
        public int mask;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraLayerMaskChangeEventArgs uIArgs = MEventPool<MCameraLayerMaskChangeEventArgs>.GetEvent();
            uIArgs.mask = mask;
            return uIArgs;
        }

        public void Recycle()
        {
            mask = 0;
            MEventPool<MCameraLayerMaskChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraOffsetChangeEventArgs : IEventArg
    {
        public float offsetScale;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraOffsetChangeEventArgs uIArgs = MEventPool<MCameraOffsetChangeEventArgs>.GetEvent();
            uIArgs.offsetScale = offsetScale;
            return uIArgs;
        }

        public void Recycle()
        {
            offsetScale = 0;
            MEventPool<MCameraOffsetChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraOffsetTypeChangeEventArgs : IEventArg
    {
        public CameraOffSetEnum offsetType;
        public MEntity target;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraOffsetTypeChangeEventArgs uIArgs = MEventPool<MCameraOffsetTypeChangeEventArgs>.GetEvent();
            uIArgs.offsetType = offsetType;
            uIArgs.target = target;
            return uIArgs;
        }

        public void Recycle()
        {
            // Non is the reset value. Nulling target keeps the pooled instance from holding on to
            // an entity between uses.
            offsetType = CameraOffSetEnum.Non;
            target = null;
            MEventPool<MCameraOffsetTypeChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraTrgSlowSpeedEventArgs : IEventArg
    {
        public float disSlowSpped;
        public float rotXSlowSpeed;
        public float rotYSlowSpeed;
        public float offsetSlowSpeed;
        public bool Deprecated { get; set; }
       

        public IEventArg Clone()
        {
            MCameraTrgSlowSpeedEventArgs uIArgs = MEventPool<MCameraTrgSlowSpeedEventArgs>.GetEvent();
            uIArgs.disSlowSpped = disSlowSpped;
            uIArgs.rotXSlowSpeed = rotXSlowSpeed;
            uIArgs.rotYSlowSpeed = rotYSlowSpeed;
            uIArgs.offsetSlowSpeed = offsetSlowSpeed;
            return uIArgs;
        }

        public void Recycle()
        {
            disSlowSpped = 0;
            rotXSlowSpeed = 0;
            rotYSlowSpeed = 0;
            offsetSlowSpeed = 0;
            MEventPool<MCameraTrgSlowSpeedEventArgs>.Recycle(this);
        }

        /// <summary>
        /// A null entry falls back to 5. Convert.ToSingle accepts ints, doubles or numeric strings.
        /// At least three entries are required. For example, {2, null, 3.5} gives disSlowSpped 2,
        /// rotXSlowSpeed 5, rotYSlowSpeed 3.5, and offsetSlowSpeed also 3.5 because no fourth entry
        /// exists.
        /// </summary>
        public void Init(params object[] param)
        {
            disSlowSpped = System.Convert.ToSingle(param[0] ?? 5.0f);
            rotXSlowSpeed = System.Convert.ToSingle(param[1] ?? 5.0f);
            rotYSlowSpeed = System.Convert.ToSingle(param[2] ?? 5.0f);
            // Reads param[3] when given; with only three entries it reads param[2], the same entry as rotYSlowSpeed.
            offsetSlowSpeed = System.Convert.ToSingle(param[param.Length > 3 ? 3 : 2] ?? 5.0f);
        }
    }

    public class MCameraFadeEventArgs : IEventArg
    {
        public CameraFadeType fadeType;
        public float playTime;
        public CameraFadeCallBack callback;
        public bool autoStop;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraFadeEventArgs uIArgs = MEventPool<MCameraFadeEventArgs>.GetEvent();
            uIArgs.fadeType = fadeType;
            uIArgs.playTime = playTime;
            uIArgs.callback = callback;
            uIArgs.autoStop = autoStop;
            return uIArgs;
        }

        public void Recycle()
        {
            fadeType = CameraFadeType.Distort;
            playTime = 0;
            // Nulling callback keeps the pooled instance from holding the delegate and the objects
            // it references while it waits for reuse.
            callback = null;
            autoStop = false;
            MEventPool<MCameraFadeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraFadeInOutEventArgs : IEventArg
    {
        public int playTime; //动画播放时间
        public int inOut; //  完全渐隐, 2只有白色渐隐，3只有渐亮

        public int inTime;
        public int outTime;

        public CameraFadeCallBack callBack = null;
        public bool isWhite = false;

        public bool Deprecated { get; set; }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            MCameraFadeInOutEventArgs e = MEventPool<MCameraFadeInOutEventArgs>.GetEvent();
            e.playTime = this.playTime;
            e.inOut = this.inOut;
            e.inTime = this.inTime;
            e.outTime = this.outTime;
            // The delegate reference is copied, so the source and the clone invoke the same
            // callback when the fade finishes.
            e.callBack = this.callBack;
            e.isWhite = isWhite;
            return e;
        }

        public void Recycle()
        {
            playTime = 0;
            inOut = 0;
            inTime = 0;
            outTime = 0;
            callBack = null;
            isWhite = false;
            MEventPool<MCameraFadeInOutEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }

    }

    public class MBarrowEventArgs : IEventArg
    {
        public PbLocal.MSkillBarrowData data;
        public ulong skill_uuid = 0;

        public bool Deprecated { get; set; }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            MBarrowEventArgs e = MEventPool<MBarrowEventArgs>.GetEvent();
            e.data = data;
            e.skill_uuid = skill_uuid;
            return e;
        }

        public void Recycle()
        {
            data = null;
            skill_uuid = 0;
        }

        public void Init(params object[] param)
        {

        }
    }

    public class MCameraEffectTypeEventArgs : IEventArg
    {
        public PbLocal.CameraEffectType effectType;
        public bool enable;
        public float blurStrength;
        public float blurWidth;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraEffectTypeEventArgs arg = MEventPool<MCameraEffectTypeEventArgs>.GetEvent();
            arg.effectType = effectType;
            arg.enable = enable;
            arg.blurStrength = blurStrength;
            arg.blurWidth = blurWidth;
            return arg;
        }

        public void Recycle()
        {
            // RadialBlur is the reset value, so a pooled instance taken without setting effectType
            // reports that effect with enable false.
            effectType = PbLocal.CameraEffectType.RadialBlur;
            enable = false;
            blurStrength = 0f;
            blurWidth = 0f;
            MEventPool<MCameraEffectTypeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraFovChangeMode : IEventArg
    {
        public CameraFovChangeMode fovChangeMode;
        public int token;
        public float speed;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraFovChangeMode arg = MEventPool<MCameraFovChangeMode>.GetEvent();
            arg.token = token;
            arg.fovChangeMode = fovChangeMode;
            arg.speed = speed;
            return arg;
        }

        public void Recycle()
        {
            // The reset values are token -1 and speed 1, not zero. A sender that skips these
            // fields passes -1 and 1 on.
            token = -1;
            fovChangeMode = CameraFovChangeMode.CloseUp;
            speed = 1f;
            MEventPool<MCameraFovChangeMode>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }

    }

    public class MCameraFovDeleteToken : IEventArg
    {
        public int token;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraFovDeleteToken arg = MEventPool<MCameraFovDeleteToken>.GetEvent();
            arg.token = token;
            return arg;
        }

        public void Recycle()
        {
            // -1 is the same token reset value used by MCameraFovChangeMode, MCameraAddDeltaFov
            // and MCameraSetFov.
            token = -1;
            MEventPool<MCameraFovDeleteToken>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraAddDeltaFov : IEventArg
    {
        public int token;
        public float deltaFov;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraAddDeltaFov arg = MEventPool<MCameraAddDeltaFov>.GetEvent();
            arg.token = token;
            arg.deltaFov = deltaFov;
            return arg;
        }

        public void Recycle()
        {
            token = -1;
            deltaFov = 0f;
            MEventPool<MCameraAddDeltaFov>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraSetFov : IEventArg
    {
        public int token;
        public float fov;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraSetFov arg = MEventPool<MCameraSetFov>.GetEvent();
            arg.token = token;
            arg.fov = fov;
            return arg;
        }

        public void Recycle()
        {
            token = -1;
            // Recycle leaves fov at 30 rather than 0, so an unfilled pooled instance carries that
            // value.
            fov = 30;
            MEventPool<MCameraSetFov>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // Both entries are required. Convert.ToInt32 returns 0 for a null entry, so a missing
            // token becomes 0, not the -1 reset value.
            token = System.Convert.ToInt32(param[0]);
            fov = System.Convert.ToInt32(param[1]);
        }
    }

    public class MCameraStateEnter : IEventArg
    {
        public MCameraState enterState;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraStateEnter arg = MEventPool<MCameraStateEnter>.GetEvent();
            arg.enterState = enterState;
            return arg;
        }

        public void Recycle()
        {
            enterState = MCameraState.Null;
            MEventPool<MCameraStateEnter>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraStateExit : IEventArg
    {
        public MCameraState exitState;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraStateExit arg = MEventPool<MCameraStateExit>.GetEvent();
            arg.exitState = exitState;
            return arg;
        }

        public void Recycle()
        {
            exitState = MCameraState.Null;
            MEventPool<MCameraStateExit>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }


    public class MCameraRecoverDefaultEventArgs : IEventArg
    {
        public bool is3D;
        public bool isTemplate;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraRecoverDefaultEventArgs arg = MEventPool<MCameraRecoverDefaultEventArgs>.GetEvent();
            arg.is3D = is3D;
            arg.isTemplate = isTemplate;
            return arg;
        }

        public void Recycle()
        {
            is3D = false;
            isTemplate = false;
            MEventPool<MCameraRecoverDefaultEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // isTemplate is cleared first, so a one-entry call always yields false whatever the
            // instance held before. Convert.ToBoolean accepts bools, numbers (non-zero is true)
            // and the strings "True" and "False".
            is3D = System.Convert.ToBoolean(param[0]);
            isTemplate = false;
            if (param.Length > 1)
            {
                isTemplate = System.Convert.ToBoolean(param[1]);
            }
        }
    }


    public class MCameraBackTrackEventArgs : IEventArg
    {
        public bool enable = false;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraBackTrackEventArgs arg = MEventPool<MCameraBackTrackEventArgs>.GetEvent();
            arg.enable = enable;
            return arg;
        }

        public void Recycle()
        {
            enable = false;
            MEventPool<MCameraBackTrackEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // At least one entry is needed. A null entry converts to false.
            enable = System.Convert.ToBoolean(param[0]);
        }
    }

    public class MCameraRotChangeEventArgs : IEventArg
    {
        public float rotX;
        public float rotY;
        public bool isImmediately;
        public bool isStableRotY;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraRotChangeEventArgs arg = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
            arg.rotX = rotX;
            arg.rotY = rotY;
            arg.isImmediately = isImmediately;
            arg.isStableRotY = isStableRotY;
            return arg;
        }

        public void Recycle()
        {
            rotX = 0;
            rotY = 0;
            isImmediately = false;
            isStableRotY = false;
            MEventPool<MCameraRotChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // Four entries are read in the order rotX, rotY, isImmediately, isStableRotY. A
            // shorter array throws IndexOutOfRangeException before any later field is set, though
            // earlier ones may already be written.
            rotX = System.Convert.ToSingle(param[0]);
            rotY = System.Convert.ToSingle(param[1]);
            isImmediately = System.Convert.ToBoolean(param[2]);
            isStableRotY = System.Convert.ToBoolean(param[3]);
        }
    }

    public class MCameraRotYRangeLimitEventArgs : IEventArg
    {
        public float orgRotY3D;
        public float minRotY3D;
        public float maxRotY3D;
        public bool isImmediately;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraRotYRangeLimitEventArgs arg = MEventPool<MCameraRotYRangeLimitEventArgs>.GetEvent();
            arg.orgRotY3D = orgRotY3D;
            arg.minRotY3D = minRotY3D;
            arg.maxRotY3D = maxRotY3D;
            arg.isImmediately = isImmediately;
            return arg;
        }

        public void Recycle()
        {
            orgRotY3D = 0;
            minRotY3D = 0;
            maxRotY3D = 0;
            isImmediately = false;
            MEventPool<MCameraRotYRangeLimitEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // The positional order is original Y rotation, minimum, maximum, then the immediate
            // flag. All four entries are required.
            orgRotY3D = System.Convert.ToSingle(param[0]);
            minRotY3D = System.Convert.ToSingle(param[1]);
            maxRotY3D = System.Convert.ToSingle(param[2]);
            isImmediately = System.Convert.ToBoolean(param[3]);
        }
    }

    /// <summary>
    /// Carries no data, so the event type alone is the signal. Clone and Recycle only move
    /// instances through the pool.
    /// </summary>
    public class MRecoverDefaultCameraRotYRangeEventArgs : IEventArg
    {
        public bool Deprecated { get; set; }
        public IEventArg Clone()
        {
            MRecoverDefaultCameraRotYRangeEventArgs arg = MEventPool<MRecoverDefaultCameraRotYRangeEventArgs>.GetEvent();
            return arg;
        }

        public void Recycle()
        {
           MEventPool<MRecoverDefaultCameraRotYRangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    public class MCameraTargetDisEventArgs : IEventArg
    {
        public float dis;
        public bool isImmediately;
        public bool isPlayerModify;
        public bool avoidColliderAdjust;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraTargetDisEventArgs arg = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
            arg.dis = dis;
            arg.isImmediately = isImmediately;
            arg.isPlayerModify = isPlayerModify;
            arg.avoidColliderAdjust = avoidColliderAdjust;
            return arg;
        }

        public void Recycle()
        {
            dis = 0;
            isImmediately = false;
            isPlayerModify = false;
            avoidColliderAdjust = false;
            MEventPool<MCameraTargetDisEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // A null entry falls back to 0 or false before conversion. All four indices are still
            // read, so the array must hold four entries even when the trailing ones are null.
            dis = System.Convert.ToSingle(param[0] ?? 0);
            isImmediately = System.Convert.ToBoolean(param[1] ?? false);
            isPlayerModify = System.Convert.ToBoolean(param[2] ?? false);
            avoidColliderAdjust = System.Convert.ToBoolean(param[3] ?? false);
        }
    }

    public class MCameraCustomOffsetEventArgs : IEventArg
    {
        public Vector3 offset;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraCustomOffsetEventArgs uIArgs = MEventPool<MCameraCustomOffsetEventArgs>.GetEvent();
            uIArgs.offset = offset;
            return uIArgs;
        }

        public void Init(params object[] param)
        {
            // This is an unboxing cast, so param[0] must be a boxed Vector3. A null or any other
            // type throws.
            offset = (Vector3)param[0];
        }

        public void Recycle()
        {
            offset = Vector3.zero;
            MEventPool<MCameraCustomOffsetEventArgs>.Recycle(this);
        }
    }

    public class MCameraRoamInitEventArgs : IEventArg
    {
        public Vector3 targetPos;
        public float rotX;
        public float rotY;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCameraRoamInitEventArgs uIArgs = MEventPool<MCameraRoamInitEventArgs>.GetEvent();
            uIArgs.targetPos = targetPos;
            uIArgs.rotX = rotX;
            uIArgs.rotY = rotY;
            return uIArgs;
        }

        public void Recycle()
        {
            targetPos = Vector3.zero;
            rotX = 0;
            rotY = 0;
            MEventPool<MCameraRoamInitEventArgs>.Recycle(this);
        }

        /// <summary>
        /// The body is empty. Senders assign targetPos, rotX and rotY directly after GetEvent.
        /// </summary>
        public void Init(params object[] param)
        {
        }
    }


    public class MCameraRoamStartEventArgs : IEventArg
    {
        public float constantSpeed;
        public float acDis;
        public Vector3 desPos;
        public bool Deprecated { get; set; }
        public IEventArg Clone()
        {
            MCameraRoamStartEventArgs uIArgs = MEventPool<MCameraRoamStartEventArgs>.GetEvent();
            uIArgs.constantSpeed = constantSpeed;
            uIArgs.acDis = acDis;
            uIArgs.desPos = desPos;
            return uIArgs;
        }

        public void Recycle()
        {
            constantSpeed = 0;
            acDis = 0;
            desPos = Vector3.zero;
            MEventPool<MCameraRoamStartEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }

    /// <summary>
    /// 简易镜头设置参数
    /// target和targetPos一个为空一个不为空
    /// </summary>
    public class MCameraTargetChangeEventArgs : IEventArg
    {
        public MSceneObject target = null;
        public Vector3 targetPos;
        public bool isNotOnlyTargetChange = false;
        public Vector3 targetOffset;
        public float desDis;
        public float desRotX;
        public float desRotY;
        public float fov;
        public bool canRotate = true;


        public bool Deprecated { get; set; }
        public IEventArg Clone()
        {
            MCameraTargetChangeEventArgs uIArgs = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
            uIArgs.target = target;
            uIArgs.targetPos = targetPos;
            uIArgs.isNotOnlyTargetChange = isNotOnlyTargetChange;
            uIArgs.targetOffset = targetOffset;
            uIArgs.desDis = desDis;
            uIArgs.desRotX = desRotX;
            uIArgs.desRotY = desRotY;
            uIArgs.fov = fov;
            uIArgs.canRotate = canRotate;
            return uIArgs;
        }

        public void Recycle()
        {
            target = null;
            isNotOnlyTargetChange = false;
            targetPos = Vector3.zero;
            targetOffset = Vector3.zero;
            desDis = 0;
            desRotX = 0;
            desRotY = 0;
            fov = 0;
            canRotate = true;
            MEventPool<MCameraTargetChangeEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // An empty array leaves every field as it was. Any non-empty call also reads entries 1
            // through 6, so it must pass seven entries.
            if(param.Length >= 1)
            {
                // param[0] picks the target kind. A Vector3, or a string parsed by
                // StringEx.GetValue, sets targetPos, and an MSceneObject sets target. Any other
                // value, including null, sets neither. The branch taken leaves the other field at
                // its prior value, which is zero or null after Recycle.
                if(param[0] is UnityEngine.Vector3)
                {
                    targetPos = (UnityEngine.Vector3)param[0];
                }
                else if(param[0] is MSceneObject)
                {
                    target = (MSceneObject)param[0];
                }
                else if(param[0] is string)
                {
                    targetPos = StringEx.GetValue<Vector3>((string)param[0]);
                }
                // Casting to Vector3? turns a null entry into Vector3.zero instead of throwing. A
                // non-null entry must still be a boxed Vector3.
                targetOffset = (Vector3?)param[1] ?? Vector3.zero;
                desDis = System.Convert.ToSingle(param[2] ?? 0);
                desRotX =  System.Convert.ToSingle(param[3] ?? 0);
                desRotY =  System.Convert.ToSingle(param[4] ?? 0);
                fov =  System.Convert.ToSingle(param[5] ?? 0);
                // A null entry gives canRotate true, matching its initializer and Recycle value,
                // while the numeric fields above fall back to 0.
                canRotate = System.Convert.ToBoolean(param[6] ?? true);
            }
        }
    }

    /// <summary>
    /// 自适应镜头设置参数（效仿电影）
    /// targetGo和targetEntity和targetPos和targetY必须填其中一个,插件编辑器做了筛选功能
    /// </summary>
    public class MCamAdaptiveEventArgs : IEventArg
    {
        public int id;
        public GameObject targetGo = null;
        public MEntity targetEntity = null; //实体当前看向,为null时取围观目标
        public Vector3? targetPos = null; //地图中的坐标
        public float? targetY = null; //始终看向最高点高度y无左右旋转
        public bool isHidePlayer = false; //是否隐藏自身
        public int hideMainUI = 0;  //隐藏主界面类型,0不隐藏 ,1部分UI隐藏 ,2整个UI都隐藏
        public int showBlackBars; //是否显示黑条 0不显示 1显示
        public float cameraSpdDis; //等于cameraSpdDis距离时的速度
        public float cameraSpdRotX; //等于cameraSpdRotX俯仰角时的速度
        public float cameraSpdRotY; //等于cameraSpdRotY转向角时的速度
        public float verticalOffset; //纵向偏移
        public float distance; //距离
        public float tiltAngle = 0;  //倾角
        public float rotationAngle = 0; //旋向角
        public float defaultLastingTime; //持续时间
        public int isRotation; //是否可切换视角
        
        public bool Deprecated { get; set; }
        
        public IEventArg Clone()
        {
            // Every field is copied, including the nullable targetPos and targetY, so the clone
            // aims at the same kind of target as its source.
            MCamAdaptiveEventArgs uiArgs = MEventPool<MCamAdaptiveEventArgs>.GetEvent();
            uiArgs.id = id;
            uiArgs.targetGo = targetGo;
            uiArgs.targetEntity = targetEntity;
            uiArgs.targetPos = targetPos;
            uiArgs.targetY = targetY;
            uiArgs.isHidePlayer = isHidePlayer;
            uiArgs.hideMainUI = hideMainUI;
            uiArgs.showBlackBars = showBlackBars;
            uiArgs.cameraSpdDis = cameraSpdDis;
            uiArgs.cameraSpdRotX = cameraSpdRotX;
            uiArgs.cameraSpdRotY = cameraSpdRotY;
            uiArgs.verticalOffset = verticalOffset;
            uiArgs.distance = distance;
            uiArgs.tiltAngle = tiltAngle;
            uiArgs.rotationAngle = rotationAngle;
            uiArgs.defaultLastingTime = defaultLastingTime;
            uiArgs.isRotation = isRotation;
            return uiArgs;
        }

        public void Recycle()
        {
            id = 0;
            targetGo = null;
            targetEntity = null; 
            // default on Vector3? and float? is null, so after Recycle neither coordinate target
            // counts as set.
            targetPos = default; 
            targetY = default;
            isHidePlayer = false; 
            hideMainUI = 0;  
            // From here Recycle writes non-zero values: black bars on, speeds 5, offset 1,
            // distance 10, lasting time 10, rotation switch 1. The field initializers leave these
            // fields at 0, so a pooled instance starts from these values only after its first
            // recycle.
            showBlackBars = 1; 
            cameraSpdDis = 5; 
            cameraSpdRotX = 5; 
            cameraSpdRotY = 5; 
            verticalOffset = 1; 
            distance = 10; 
            tiltAngle = 0;  
            rotationAngle = 0;
            defaultLastingTime = 10;
            isRotation = 1;
            MEventPool<MCamAdaptiveEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
    
    /// <summary>
    /// 固定位置固定角度镜头,用于演出
    /// </summary>
    public class MCamFixAngleEventArgs : IEventArg
    {
        public Vector3 position;
        public Quaternion rotation;
        public float fov;
        public float dis;
        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            MCamFixAngleEventArgs uIArgs = MEventPool<MCamFixAngleEventArgs>.GetEvent();
            uIArgs.position = position;
            uIArgs.rotation = rotation;
            uIArgs.fov = fov;
            uIArgs.dis = dis;
            return uIArgs;
        }

        public void Recycle()
        {
            position = Vector3.zero;
            // Recycle uses Quaternion.identity rather than the all-zero default, so a reset
            // rotation is still a valid no-rotation value.
            rotation = Quaternion.identity;
            fov = 0;
            dis = 0;
            MEventPool<MCamFixAngleEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            position = (Vector3)param[0];
            rotation = (Quaternion)param[1];
            fov = (float)System.Convert.ToDouble(param[2]);
            dis = (float)System.Convert.ToDouble(param[3]);
        }
    }
}
