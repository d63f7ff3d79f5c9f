/*
 * Wraps a native state sync component, forwarding each call through rogamelibsPINVOKE with this
 * wrapper's handle. Static members read native broadcast tables and check whether a single
 * attribute is broadcast. Instance members toggle position-sync ignoring, report appearance and
 * attribute changes, and serialize or parse state through protobuf MessageLite pointers.
 * Serialized step info comes back as a non-owning wrapper or null. Like the state machine wrapper,
 * it has scene enter and leave calls and a UUID read once at class initialization.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class StateSyncComponent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StateSyncComponent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// A reused wrapper rebuilds the HandleRef passed in around itself, as a new one does.
  /// </summary>
  public static StateSyncComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new StateSyncComponent(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<StateSyncComponent> objPool = new global::System.Collections.Generic.Queue<StateSyncComponent>();

  public StateSyncComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  internal static HandleRef getCPtr(StateSyncComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StateSyncComponent() {
    Dispose();
  }

  /// <summary>
  /// There is no base wrapper to release, so disposal ends once the handle is zeroed and
  /// finalization is suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StateSyncComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The map wrapper is built without ownership and without a zero check, so a zero native pointer
  /// yields a wrapper around zero rather than null.
  /// </summary>
  public static SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t GetAttrBroadCastList() {
    SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t ret = new SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t(rogamelibsPINVOKE.StateSyncComponent_GetAttrBroadCastList(), false);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point for the monster table and wraps the result in the same
  /// non-owning way.
  /// </summary>
  public static SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t GetMonsterAttrBroadCastList() {
    SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t ret = new SWIGTYPE_p_std__unordered_mapT_TALNEVEX__AttrType_bool_std__hashT_int_t_t(rogamelibsPINVOKE.StateSyncComponent_GetMonsterAttrBroadCastList(), false);
    return ret;
  }

  /// <summary>
  /// The AttrType is passed as its int value, and no instance is needed.
  /// </summary>
  public static bool IsAttrNeedBroadcast(AttrType type) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_IsAttrNeedBroadcast((int)type);
    return ret;
  }

  public bool IsIgnorePosSync() {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_IsIgnorePosSync(swigCPtr);
    return ret;
  }

  public void SetIgnorePosSync(bool ignore_pos_sync) {
    rogamelibsPINVOKE.StateSyncComponent_SetIgnorePosSync(swigCPtr, ignore_pos_sync);
  }

  /// <summary>
  /// Creates a new native component that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StateSyncComponent() : this(rogamelibsPINVOKE.new_StateSyncComponent(), true) {
  }

  public virtual bool NeedAppearance() {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_NeedAppearance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The map goes in as a handle, so a null argument becomes a zero pointer. Any pending native
  /// exception is rethrown after the call.
  /// </summary>
  public virtual void GetAttrChange(AttrTypeValueMap arg0) {
    rogamelibsPINVOKE.StateSyncComponent_GetAttrChange(swigCPtr, AttrTypeValueMap.getCPtr(arg0));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.StateSyncComponent_ID(swigCPtr);
    return ret;
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  public virtual bool GetAppearance(SWIGTYPE_p_TALNEVEX__UnitAppearance appearance) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_GetAppearance(swigCPtr, SWIGTYPE_p_TALNEVEX__UnitAppearance.getCPtr(appearance));
    return ret;
  }

  public virtual SWIGTYPE_p_TALNEVEX__StepSyncInfo SerializeStateTo() {
    IntPtr cPtr = rogamelibsPINVOKE.StateSyncComponent_SerializeStateTo(swigCPtr);
    // Each call wraps the returned pointer anew without ownership, so disposing the result leaves
    // the native step info in place. A zero pointer gives null.
    SWIGTYPE_p_TALNEVEX__StepSyncInfo ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TALNEVEX__StepSyncInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the same wrapping as SerializeStateTo but calls the separate native delay entry point.
  /// </summary>
  public virtual SWIGTYPE_p_TALNEVEX__StepSyncInfo DelaySerializeStateTo() {
    IntPtr cPtr = rogamelibsPINVOKE.StateSyncComponent_DelaySerializeStateTo(swigCPtr);
    SWIGTYPE_p_TALNEVEX__StepSyncInfo ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TALNEVEX__StepSyncInfo(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each overload of SerializeTo and ParseFrom maps to its own native entry point. The
  /// one-argument forms leave the option to native code, and the option enum is sent as an int.
  /// </summary>
  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data, EntitySerializeType opption) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_SerializeTo__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool SerializeTo(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_SerializeTo__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data, EntityParseType opption) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_ParseFrom__SWIG_0(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data), (int)opption);
    return ret;
  }

  public virtual bool ParseFrom(SWIGTYPE_p_google__protobuf__MessageLite data) {
    bool ret = rogamelibsPINVOKE.StateSyncComponent_ParseFrom__SWIG_1(swigCPtr, SWIGTYPE_p_google__protobuf__MessageLite.getCPtr(data));
    return ret;
  }

  /// <summary>
  /// A null scene is passed as a zero pointer through Scene.getCPtr.
  /// </summary>
  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.StateSyncComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.StateSyncComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public void ForceSync() {
    rogamelibsPINVOKE.StateSyncComponent_ForceSync(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the class is initialized, like StateMachineComponent.UUID but
  /// through its own entry point.
  /// </summary>
  public readonly static uint UUID = rogamelibsPINVOKE.StateSyncComponent_UUID_get();
}

}
