/*
 * Wraps a native collection component for managed code. Each method forwards to rogamelibsPINVOKE
 * with this wrapper's pointer and turns native results into managed values or wrapper objects. The
 * class has no base class, so it keeps its own ownership flag, and its Dispose deletes the native
 * component only when that flag is set, with no base disposal to chain to. The same static queue
 * scheme applies: ReturnPool frees owned memory and queues the wrapper, GetFromPool rebinds one,
 * and ClearPool disposes the rest. Methods whose native call can raise an error check the pending
 * exception slot afterwards and rethrow it.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROCollectionComponent : global::System.IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native component. It is protected, so subclasses can
  /// read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The flag is set false before deleting, so a later Dispose cannot delete the same component.
  /// The handle is then cleared and the wrapper queued.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROCollectionComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<ROCollectionComponent> objPool = new Queue<ROCollectionComponent>();

  /// <summary>
  /// Only the handle and ownership flag are replaced on reuse, since there is no base pointer to
  /// reset. An empty queue falls back to the constructor.
  /// </summary>
  public static ROCollectionComponent GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.ROCollectionComponent obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new global::ROGameLibs.ROCollectionComponent(swigCPtr.Handle, cMemoryOwn);
    }
  }

  /// <summary>
  /// Dispose on a queued wrapper does not delete its native component again, because ReturnPool
  /// already cleared the ownership flag whenever the handle was non-zero.
  /// </summary>
  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  /// <summary>
  /// Wraps an existing pointer. Pass true only when this wrapper is to delete the component on
  /// dispose.
  /// </summary>
  public ROCollectionComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Creates a T over this same native pointer through T's (IntPtr, bool) constructor, which T must
  /// have. If both this wrapper and the result own the pointer, each will try to delete it.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ROCollectionComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit Dispose, so owned native memory
  /// is still freed.
  /// </summary>
  ~ROCollectionComponent() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer. After the first call the handle
    // is zero, so later calls do nothing to native memory.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROCollectionComponent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a fresh native component owned by this wrapper.
  /// </summary>
  public ROCollectionComponent() : this(rogamelibsPINVOKE.new_ROCollectionComponent(), true) {
  }

  /// <summary>
  /// Static, so it is read from native code without any instance pointer.
  /// </summary>
  public static uint UUID { get {
    uint ret = rogamelibsPINVOKE.ROCollectionComponent_UUID_get();
    return ret;
  } }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROCollectionComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROCollectionComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROCollectionComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public bool Init(int collection_id, Vector3 position, float born_radius, float face_degree) {
    // Vector3.getCPtr passes the position's native pointer. A native error raised during the call
    // surfaces here as a managed exception once the call returns.
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_Init(swigCPtr, collection_id, Vector3.getCPtr(position), born_radius, face_degree);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OnActionPlayerCollect(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    // args is handed over as its raw pointer through getCPtr. A null wrapper becomes a zero
    // pointer, and any pending native error is rethrown after the call.
    rogamelibsPINVOKE.ROCollectionComponent_OnActionPlayerCollect(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnActionCollectCostNum(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t args) {
    rogamelibsPINVOKE.ROCollectionComponent_OnActionCollectCostNum(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(args));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWaitCollectPlayer(ulong uid) {
    rogamelibsPINVOKE.ROCollectionComponent_AddWaitCollectPlayer(swigCPtr, uid);
  }

  public void RemoveWaitCollectPlayer(ulong uid) {
    rogamelibsPINVOKE.ROCollectionComponent_RemoveWaitCollectPlayer(swigCPtr, uid);
  }

  public bool CheckRange(Vector3 position) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_CheckRange(swigCPtr, Vector3.getCPtr(position));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CanCollect() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_CanCollect(swigCPtr);
    return ret;
  }

  public void OnStartCollect(ROObject entity) {
    rogamelibsPINVOKE.ROCollectionComponent_OnStartCollect(swigCPtr, ROObject.getCPtr(entity));
  }

  public bool IsPlayerInCDTime(ulong player_uid) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsPlayerInCDTime(swigCPtr, player_uid);
    return ret;
  }

  public SWIGTYPE_p_LifeSkillT GetLifeSkill() {
    // The returned wrapper is marked as owning its pointer, so each call gives a separate wrapper
    // for what the native side returned.
    SWIGTYPE_p_LifeSkillT ret = new SWIGTYPE_p_LifeSkillT(rogamelibsPINVOKE.ROCollectionComponent_GetLifeSkill(swigCPtr), true);
    return ret;
  }

  public int GetVitalityElementId() {
    int ret = rogamelibsPINVOKE.ROCollectionComponent_GetVitalityElementId(swigCPtr);
    return ret;
  }

  public bool IsWaveCollect() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsWaveCollect(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wave and index values come back through the two pointer wrappers, which the native call
  /// receives as raw pointers. The bool is the native call's own result.
  /// </summary>
  public bool GetWaveIdAndIndex(SWIGTYPE_p_int wave_id, SWIGTYPE_p_int index_id) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_GetWaveIdAndIndex(swigCPtr, SWIGTYPE_p_int.getCPtr(wave_id), SWIGTYPE_p_int.getCPtr(index_id));
    return ret;
  }

  public void SetKeyId(int key_id) {
    rogamelibsPINVOKE.ROCollectionComponent_SetKeyId(swigCPtr, key_id);
  }

  public int GetKeyId() {
    int ret = rogamelibsPINVOKE.ROCollectionComponent_GetKeyId(swigCPtr);
    return ret;
  }

  public float GetCollectTime() {
    float ret = rogamelibsPINVOKE.ROCollectionComponent_GetCollectTime(swigCPtr);
    return ret;
  }

  public int GetCollectCd() {
    int ret = rogamelibsPINVOKE.ROCollectionComponent_GetCollectCd(swigCPtr);
    return ret;
  }

  public Vector3 GetBornPosition() {
    // Wrapped without ownership, so disposing the returned Vector3 does not free the native
    // position.
    Vector3 ret = new Vector3(rogamelibsPINVOKE.ROCollectionComponent_GetBornPosition(swigCPtr), false);
    return ret;
  }

  public float GetBornRadius() {
    float ret = rogamelibsPINVOKE.ROCollectionComponent_GetBornRadius(swigCPtr);
    return ret;
  }

  public bool IsEmptyNum() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsEmptyNum(swigCPtr);
    return ret;
  }

  public bool IsEnemy(ROObject role) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsEnemy(swigCPtr, ROObject.getCPtr(role));
    return ret;
  }

  public virtual void DebugLog(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.ROCollectionComponent_DebugLog(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
  }

  public SWIGTYPE_p_TableLib__CollectTable__RowData GetCollectData() {
    // A zero pointer becomes null, so callers must null-check. A non-null row wrapper does not own
    // the row data.
    global::System.IntPtr cPtr = rogamelibsPINVOKE.ROCollectionComponent_GetCollectData(swigCPtr);
    SWIGTYPE_p_TableLib__CollectTable__RowData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_TableLib__CollectTable__RowData(cPtr, false);
    return ret;
  }

  public void DoCollectSendEvent() {
    rogamelibsPINVOKE.ROCollectionComponent_DoCollectSendEvent(swigCPtr);
  }

  public void SetLifeTime(float life_time) {
    rogamelibsPINVOKE.ROCollectionComponent_SetLifeTime(swigCPtr, life_time);
  }

  /// <summary>
  /// Both take the arg and void wrappers as raw pointers through getCPtr, so a null wrapper passes
  /// a zero pointer.
  /// </summary>
  public bool OnLifeTimeEnd(SWIGTYPE_p_ROGameLibs__IArgs arg, SWIGTYPE_p_void p) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_OnLifeTimeEnd(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(arg), SWIGTYPE_p_void.getCPtr(p));
    return ret;
  }

  public bool DoDestroy(SWIGTYPE_p_ROGameLibs__IArgs arg, SWIGTYPE_p_void p) {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_DoDestroy(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(arg), SWIGTYPE_p_void.getCPtr(p));
    return ret;
  }

  public void SetAIEvent(SWIGTYPE_p_std__string ai_event) {
    // The ai_event wrapper is passed by pointer. A native exception raised while setting it is
    // rethrown after the call.
    rogamelibsPINVOKE.ROCollectionComponent_SetAIEvent(swigCPtr, SWIGTYPE_p_std__string.getCPtr(ai_event));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStartAIEvent(SWIGTYPE_p_std__string ai_event) {
    rogamelibsPINVOKE.ROCollectionComponent_SetStartAIEvent(swigCPtr, SWIGTYPE_p_std__string.getCPtr(ai_event));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDynamicCreatedByAI() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsDynamicCreatedByAI(swigCPtr);
    return ret;
  }

  public void SetOwnerUUID(ulong owner_uuid) {
    rogamelibsPINVOKE.ROCollectionComponent_SetOwnerUUID(swigCPtr, owner_uuid);
  }

  public ulong GetOwnerUUID() {
    ulong ret = rogamelibsPINVOKE.ROCollectionComponent_GetOwnerUUID(swigCPtr);
    return ret;
  }

  public void SetOwnerCostNum(ulong owner_cost_num) {
    rogamelibsPINVOKE.ROCollectionComponent_SetOwnerCostNum(swigCPtr, owner_cost_num);
  }

  public int GetOwnerCostNum() {
    int ret = rogamelibsPINVOKE.ROCollectionComponent_GetOwnerCostNum(swigCPtr);
    return ret;
  }

  public void SetOtherCostNum(ulong other_cost_num) {
    rogamelibsPINVOKE.ROCollectionComponent_SetOtherCostNum(swigCPtr, other_cost_num);
  }

  public int GetOtherCostNum() {
    int ret = rogamelibsPINVOKE.ROCollectionComponent_GetOtherCostNum(swigCPtr);
    return ret;
  }

  public void SetOwnerName(string name) {
    // The managed string is marshalled to native code, and any native error is rethrown here.
    rogamelibsPINVOKE.ROCollectionComponent_SetOwnerName(swigCPtr, name);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOwnerName() {
    string ret = rogamelibsPINVOKE.ROCollectionComponent_GetOwnerName(swigCPtr);
    return ret;
  }

  public void SetInitInvisible(bool invisible) {
    rogamelibsPINVOKE.ROCollectionComponent_SetInitInvisible(swigCPtr, invisible);
  }

  public bool IsInitInvisible() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsInitInvisible(swigCPtr);
    return ret;
  }

  public CollectionStateType GetCollectionState() {
    // The native integer is cast to CollectionStateType without a range check. An unknown native
    // value gives an unnamed enum value rather than an exception.
    CollectionStateType ret = (CollectionStateType)rogamelibsPINVOKE.ROCollectionComponent_GetCollectionState(swigCPtr);
    return ret;
  }

  public ulong GetStateStartTime() {
    ulong ret = rogamelibsPINVOKE.ROCollectionComponent_GetStateStartTime(swigCPtr);
    return ret;
  }

  public ulong GetStateEndTime() {
    ulong ret = rogamelibsPINVOKE.ROCollectionComponent_GetStateEndTime(swigCPtr);
    return ret;
  }

  public void SetStateEndTime(ulong value) {
    rogamelibsPINVOKE.ROCollectionComponent_SetStateEndTime(swigCPtr, value);
  }

  /// <summary>
  /// Virtual, like ID, the scene hooks and DebugLog, so a subclass can override it in managed code.
  /// This version asks the native side.
  /// </summary>
  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.ROCollectionComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

}

}
