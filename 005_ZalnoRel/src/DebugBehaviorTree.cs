/*
 * Runs a Behavior Designer tree only when the native AI component asks for a tick. Awake finds the
 * entity whose UID is the GameObject name and listens for its disappearance. It then calls
 * RefreshData, which registers ForceFireBehaviorCallback as a native function pointer and records
 * each tree variable's value type. On every callback the variables are overwritten from the native
 * blackboard, and the tree is ticked once by hand between the component's before and after hooks.
 * _isEnable gates the callback, and once it is cleared Update disables the component.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BehaviorDesigner.Runtime;
using ZalnoRel;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
public class DebugBehaviorTree : BehaviorTree {
    private MEntity entity;
    protected MEventHandler _onDisappearEvent;
    public SharedData sharedData;

    private ROAIComponent ai_comp;
    private delegate void ForceFireHandler(float detail);

    /// <summary>
    /// Held in a field so the delegate stays reachable while native code keeps the pointer made
    /// from it, since Marshal.GetFunctionPointerForDelegate does not keep the delegate alive.
    /// </summary>
    private ForceFireHandler _forceFireHandler;

    private bool _isEnable = false;

    public virtual ROObject CppEntity => entity?.cppObject;

    private SWIGTYPE_p_f_float__void ToPtr(ForceFireHandler callback) {
        
        return new SWIGTYPE_p_f_float__void(
            Marshal.GetFunctionPointerForDelegate(callback), true);
    }

    /// <summary>
    /// 战棋有自己的一套黑板，需要各子类在RefreshData()重写改为战棋黑板
    /// </summary>
    /// <returns></returns>
    public SharedData GetShared() {
        return this.sharedData;
    }
    public float interval = 0.5f;
    /// <summary>
    /// Maps each tree variable to the first type argument of its generic base class, for example
    /// float for a variable deriving from SharedVariable of float; the callback uses it to pick the
    /// blackboard getter.
    /// </summary>
    protected Dictionary<SharedVariable, Type> dic = new Dictionary<SharedVariable, Type>();

    public void OnEnable() {
        _isEnable = true;
    }

    public void OnDisable() {
        _isEnable = false;
    }

    public virtual void RefreshData() {
        // Behavior Designer must not start or restart the tree by itself; it runs only when ticked
        // from the callback or started through StartBehavior.
        this.RestartWhenComplete = false;
        this.StartWhenEnabled = false;
        ai_comp = CppEntity?.GetComp<ROAIComponent>(ROAIComponent.UUID);

        //强制tick
        if (_forceFireHandler == null) {
            _forceFireHandler = ForceFireBehaviorCallback;
        }
        ai_comp?.SetEditorTickCallback(ToPtr(_forceFireHandler));

        sharedData = ai_comp?.GetSharedData()?.ConvertTo<SharedData>(false);
        // Cleared first because Dictionary.Add throws on a key left over from an earlier refresh.
        dic.Clear();
        GetBehaviorSource()?.Variables?.ForEach(v => {
            dic.Add(v, v.GetType().BaseType?.GenericTypeArguments[0]);
        });
    }

    public virtual void Awake() {
        // The GameObject name must be the entity UID in decimal, or UInt64.Parse throws.
        entity = MEntityMgr.singleton.GetEntity(UInt64.Parse(this.gameObject.name), true);
        _onDisappearEvent =
            new MEventHandler(new EventCallbackHandler(this.OnDisappear));
        entity.AddEventListener(MEventType.MEvent_Entity_Disappear, _onDisappearEvent);
        RefreshData();

    }

    void OnDisappear(IEventArg e) {
        // Unregistered before destruction so the native side stops calling into this component.
        ai_comp?.SetEditorTickCallback(null);
        entity?.RemoveEventListener(MEventType.MEvent_Entity_Disappear, this._onDisappearEvent);
        GameObject.Destroy(this);
    }


    public virtual void Update() {
        // Turns the component off once _isEnable has been cleared, which the callback does for a
        // dead entity or after an exception.
        if (!_isEnable && this.enabled) {
            this.enabled = false;
        }
    }

    public virtual void LateUpdate() { }

    void ForceFireBehaviorCallback(float detailTime) {
        try {
            //对象销毁时自动销毁脚本
            if (!_isEnable || CppEntity == null || ROEntityUtility.IsDead(CppEntity)) {
                _isEnable = false;
                return;
            }

            // The hook takes milliseconds, so a detailTime of 0.0166 becomes 16 because the cast
            // truncates.
            ai_comp?.BeforeBehaviourTreeTick((int) (detailTime * 1000));

            //更新变量
            GetBehaviorSource()?.Variables?.ForEach(v => {
                // Variables added after the last RefreshData have no entry and are skipped, and a
                // null value leaves the tree's current value in place.
                if (!dic.TryGetValue(v, out var valueType))
                    return;

                var value = GetValueByName(v.Name, valueType);
                if (value == null)
                    return;

                SetVariableValue(v.Name, value);
            });

            EnableBehavior();

            // With no manager yet, one is created in Manual mode so it never ticks on its own, and
            // this tree is ticked through it.
            if (BehaviorManager.instance == null) {
                var bm = Behavior.CreateBehaviorManager();
                bm.UpdateInterval = UpdateIntervalType.Manual;
                bm.Tick(this);
            } else {
                BehaviorManager.instance.Tick(this);
            }

            // This hook gets the frame's Time.deltaTime in milliseconds, not the detailTime passed
            // to the callback.
            ai_comp?.AfterBehaviourTreeTick((int) (Time.deltaTime * 1000));
        } catch (Exception e) {
            Debug.LogError($"uid:{entity?.UID}");
            Debug.LogException(e);
            this._isEnable = false;
        }
    }
    
    public virtual void StartBehavior() {
        entity = MEntityMgr.singleton.GetEntity(UInt64.Parse(this.gameObject.name), true);
        enabled = true;
        base.Start();
    }

    /// <summary>
    /// 描述黑板变量的类型
    /// </summary>
    protected object GetValueByName(string name, Type valueType) {
        // Returns null when there is no blackboard, the type is unsupported, or a transform or
        // list is missing. Otherwise each branch gets an index for the name under the matching
        // SharedDataType and reads it with the matching getter.
        if (sharedData == null) {
            return null;
        }

        if (valueType == typeof(bool)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataBool);
            return sharedData.GetBoolByIndex(index);
        }

        if (valueType == typeof(int)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataInt);
            return sharedData.GetIntByIndex(index);
        }

        if (valueType == typeof(float)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataFloat);
            return sharedData.GetFloatByIndex(index);
        }

        if (valueType == typeof(UnityEngine.Vector3)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataVector);
            var pos = sharedData.GetVector3ByIndex(index);
            return new UnityEngine.Vector3(pos.x(), pos.y(), pos.z());
        }

        if (valueType == typeof(string)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataString);
            return sharedData.GetStringByIndex(index);
        }

        if (valueType == typeof(Transform)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataTransform);
            var ptr = sharedData.GetTransformByIndex(index);
            if (ptr == null) {
                return null;
            }

            // Transforms are stored as entity UIDs, so the entity is fetched and its model's
            // Transform returned, or null when no entity comes back.
            UInt64 uuid = ptr.GetUUID();
            //目前SharedData存入Transform是存的UID 如EntityUID 或者 CombatObjectUID
            var entity = (MSceneObject) MEntityMgr.singleton.GetEntity(uuid, true);
            return entity?.Model.Trans;
        }

        if (valueType == typeof(List<long>)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataVectorInt64);
            LongVector vec = sharedData.GetVectorInt64ByIndex(index);
            if (vec == null) {
                return null;
            }

            var list = new List<long>();
            // Copied into a managed List so the tree variable gets a plain List<long> rather than
            // the native vector.
            foreach (var v in vec) {
                list.Add(v);
            }

            return list;
        }

        if (valueType == typeof(List<string>)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataVectorString);
            StringVector vec = sharedData.GetVectorStringByIndex(index);
            if (vec == null) {
                return null;
            }

            var list = new List<string>();
            foreach (var v in vec) {
                list.Add(v);
            }

            return list;
        }

        if (valueType == typeof(List<float>)) {
            var index = sharedData.CreateIndexByName(name, SharedData.SharedDataType.kSharedDataVectorFloat);
            FloatVector vec = sharedData.GetVectorFloatByIndex(index);
            if (vec == null) {
                return null;
            }

            var list = new List<float>();
            foreach (var v in vec) {
                list.Add(v);
            }

            return list;
        }

        Debug.LogError("无效的类型：" + valueType.Name);

        return null;
    }
}
