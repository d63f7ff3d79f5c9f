/*
 * Wraps a native component that holds a fight group value, with a static UUID, scene enter and
 * leave hooks, a reconnect hook, a debug-log writer and calls to read, set and change the group.
 * Every instance call passes the pointer held in swigCPtr to the native side. ReturnPool deletes
 * an owned object and queues the wrapper, GetFromPool reuses a queued wrapper for a new pointer,
 * and Dispose or the finalizer deletes an owned object.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROFightGroupComponent : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ROFightGroupComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Clears ownership before deleting so a later Dispose cannot delete the same object; each call
  /// enqueues the wrapper, even when its handle is already cleared.
  /// </summary>
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROFightGroupComponent(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Takes the earliest queued wrapper and replaces its pointer and ownership, or builds a new
  /// wrapper when the queue is empty.
  /// </summary>
  static public ROFightGroupComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      ROFightGroupComponent obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      return new ROFightGroupComponent(swigCPtr.Handle, cMemoryOwn);
    }
  }
  
  static public void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }
  private static readonly Queue<ROFightGroupComponent> objPool = new Queue<ROFightGroupComponent>();
  

  public ROFightGroupComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() { return getCPtr(this); }

   public T ConvertTo<T>(bool cMemoryOwn) {
     IntPtr cPtr = getCPtr(this).Handle;
     T obj = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
     return obj;
   }

  ~ROFightGroupComponent() {
    Dispose();
  }

  /// <summary>
  /// Locked, so two threads disposing the same wrapper cannot both delete; finalization is
  /// suppressed even when nothing was owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROFightGroupComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ROFightGroupComponent() : this(rogamelibsPINVOKE.new_ROFightGroupComponent(), true) {
  }

  /// <summary>
  /// Read from native static storage, so every instance sees the same value; there is no setter.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.ROFightGroupComponent_UUID_get();
      return ret;
    } 
  }

  /// <summary>
  /// These members are virtual, so a managed subclass can replace them for managed callers; the
  /// versions here only forward to the native methods.
  /// </summary>
  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROFightGroupComponent_ID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null data argument is passed to native code as a zero pointer.
  /// </summary>
  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.ROFightGroupComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROFightGroupComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROFightGroupComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  /// <summary>
  /// The native side writes into the stream passed in, so the caller keeps ownership of ss.
  /// </summary>
  public virtual void DebugLog(SWIGTYPE_p_std__stringstream ss) {
    rogamelibsPINVOKE.ROFightGroupComponent_DebugLog(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(ss));
  }

  /// <summary>
  /// Origin and current group are two separate native reads, and they can differ.
  /// </summary>
  public int GetFightGroupOrigin() {
    int ret = rogamelibsPINVOKE.ROFightGroupComponent_GetFightGroupOrigin(swigCPtr);
    return ret;
  }

  public int GetFightGroup() {
    int ret = rogamelibsPINVOKE.ROFightGroupComponent_GetFightGroup(swigCPtr);
    return ret;
  }

  public void InitFightGroup(int fight_group) {
    rogamelibsPINVOKE.ROFightGroupComponent_InitFightGroup(swigCPtr, fight_group);
  }

  /// <summary>
  /// DoChangeFightGroup returns nothing, while TryChangeFighGroup returns the native bool, so only
  /// the latter gives the caller a result to check.
  /// </summary>
  public void DoChangeFightGroup(int fight_group) {
    rogamelibsPINVOKE.ROFightGroupComponent_DoChangeFightGroup(swigCPtr, fight_group);
  }

  public bool TryChangeFighGroup(int fight_group) {
    bool ret = rogamelibsPINVOKE.ROFightGroupComponent_TryChangeFighGroup(swigCPtr, fight_group);
    return ret;
  }

}

}
