/*
 * Wraps a native ROSceneComponent object, the largest interface here: hooks around entering and
 * leaving a scene, getters and setters for the current and loading scene, scene IDs and type,
 * variable-adding hooks that take a spawner and args, and event dispatch. Every method forwards to
 * rogamelibsPINVOKE using the stored handle; scenes come back as wrappers that never own their
 * native objects. The class holds its own ownership flag with no base wrapper, and shares the
 * pooled lifecycle of the other wrappers: ReturnPool releases and enqueues, GetFromPool rebinds or
 * constructs, and ClearPool disposes the queue. Only DispatcherSceneEvent checks for a pending
 * native exception.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSceneComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read and clear it; when true, Dispose or ReturnPool deletes
  /// the native object exactly once.
  /// </summary>
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static public ROSceneComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROSceneComponent inst = objPool.Dequeue();
      inst.swigCPtr = new HandleRef(inst, swigCPtr.Handle);
      inst.swigCMemOwn = cMemoryOwn;
      return inst;
    }
    return new ROSceneComponent(swigCPtr.Handle, cMemoryOwn);
  }

  static public void ClearPool() {
    while(objPool.Count > 0) {
      ROSceneComponent inst = objPool.Dequeue();
      inst.Dispose();
    }
  }

  /// <summary>
  /// The flag is stored before the handle; neither step calls native code, so building a wrapper
  /// around an existing pointer allocates nothing.
  /// </summary>
  public ROSceneComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    T inst = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return inst;
  }

  internal static HandleRef getCPtr(ROSceneComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneComponent() {
    Dispose();
  }

  /// <summary>
  /// Virtual with no base call, since this class has no base wrapper; the lock makes a second
  /// Dispose see a zero handle and skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<ROSceneComponent> objPool = new Queue<ROSceneComponent>();
  public ROSceneComponent() : this(rogamelibsPINVOKE.new_ROSceneComponent(), true) {
  }

  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.ROSceneComponent_UUID_get();
      return ret;
    } 
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROSceneComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    // The reconnect data is passed as a raw pointer from its own wrapper's getCPtr.
    rogamelibsPINVOKE.ROSceneComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  public virtual void BeforeEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneComponent_BeforeEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void AfterLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSceneComponent_AfterLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public Scene GetCurrScene() {
    IntPtr cPtr = rogamelibsPINVOKE.ROSceneComponent_GetCurrScene(swigCPtr);
    // A zero pointer means no current scene and yields null; otherwise the Scene wrapper is built
    // without ownership, so disposing it leaves the native scene alive.
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    return ret;
  }

  public Scene GetLoadingScene() {
    IntPtr cPtr = rogamelibsPINVOKE.ROSceneComponent_GetLoadingScene(swigCPtr);
    // Same rule as GetCurrScene: a zero pointer gives null, otherwise a Scene wrapper that does
    // not own the native scene.
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
    return ret;
  }

  public void SetCurScene(Scene cur_scene) {
    // Only the pointer from Scene.getCPtr crosses the boundary; the Scene wrapper is not kept by
    // this component.
    rogamelibsPINVOKE.ROSceneComponent_SetCurScene(swigCPtr, Scene.getCPtr(cur_scene));
  }

  public void SetLoadingScene(Scene loading_scene) {
    rogamelibsPINVOKE.ROSceneComponent_SetLoadingScene(swigCPtr, Scene.getCPtr(loading_scene));
  }

  public virtual bool AddVariablesBeforeEnterScene(SWIGTYPE_p_ROGameLibs__SceneWaveSpawner spawner, SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs args) {
    // The bool result comes straight from native code; the spawner and args are passed as raw
    // pointers.
    bool ret = rogamelibsPINVOKE.ROSceneComponent_AddVariablesBeforeEnterScene(swigCPtr, SWIGTYPE_p_ROGameLibs__SceneWaveSpawner.getCPtr(spawner), SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs.getCPtr(args));
    return ret;
  }

  public virtual bool AddVariablesAfterEnterScene(SWIGTYPE_p_ROGameLibs__SceneWaveSpawner spawner, SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs args) {
    bool ret = rogamelibsPINVOKE.ROSceneComponent_AddVariablesAfterEnterScene(swigCPtr, SWIGTYPE_p_ROGameLibs__SceneWaveSpawner.getCPtr(spawner), SWIGTYPE_p_ROGameLibs__ITimerValidCheckArgs.getCPtr(args));
    return ret;
  }

  public void DispatcherSceneEvent(SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t arg0) {
    rogamelibsPINVOKE.ROSceneComponent_DispatcherSceneEvent(swigCPtr, SWIGTYPE_p_SPTypeT_ROGameLibs__ROEvent_t.getCPtr(arg0));
    // The native dispatch can record an exception; it is rethrown here as a managed exception
    // before the method returns.
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDeprecated(bool value) {
    rogamelibsPINVOKE.ROSceneComponent_SetDeprecated(swigCPtr, value);
  }

  public bool InPvPScene() {
    bool ret = rogamelibsPINVOKE.ROSceneComponent_InPvPScene(swigCPtr);
    return ret;
  }

  public void SetSceneType(SceneType value) {
    // SceneType crosses the boundary as its int value.
    rogamelibsPINVOKE.ROSceneComponent_SetSceneType(swigCPtr, (int)value);
  }

  public int GetCurSceneID() {
    int ret = rogamelibsPINVOKE.ROSceneComponent_GetCurSceneID(swigCPtr);
    return ret;
  }

  public ulong GetCurSceneUID() {
    ulong ret = rogamelibsPINVOKE.ROSceneComponent_GetCurSceneUID(swigCPtr);
    return ret;
  }

  public ulong GetLoadingSceneUID() {
    ulong ret = rogamelibsPINVOKE.ROSceneComponent_GetLoadingSceneUID(swigCPtr);
    return ret;
  }

  public string MarkToString() {
    // The native result is marshalled into a new managed string on each call.
    string ret = rogamelibsPINVOKE.ROSceneComponent_MarkToString(swigCPtr);
    return ret;
  }

  public bool FinishEnterScene() {
    bool ret = rogamelibsPINVOKE.ROSceneComponent_FinishEnterScene(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent and received as an int, so values the native side stores are cast back to
  /// LeaveSceneReason without a range check.
  /// </summary>
  public LeaveSceneReason leave_scene_reason_ {
    set {
      rogamelibsPINVOKE.ROSceneComponent_leave_scene_reason__set(swigCPtr, (int)value);
    } 
    get {
      LeaveSceneReason ret = (LeaveSceneReason)rogamelibsPINVOKE.ROSceneComponent_leave_scene_reason__get(swigCPtr);
      return ret;
    } 
  }

}

}
