/*
 * Wraps a native sync component that is not derived from ROEvent, so it keeps its own ownership
 * flag and its Dispose has no base to call. Most methods forward straight to native code through
 * the stored pointer, several of them virtual so subclasses can replace them. The pooled lifecycle
 * matches the event wrappers: ReturnPool deletes an owned native object and queues the wrapper,
 * and GetFromPool rebinds or creates one. Calls made after ReturnPool or Dispose pass a cleared
 * pointer to native code.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSyncComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Checked by Dispose and ReturnPool before deleting; it is protected so derived classes can read
  /// or set it.
  /// </summary>
  protected bool swigCMemOwn;

public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSyncComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  /// <summary>
  /// With no base pointer to refresh, only this class's pointer and the ownership flag are rebound.
  /// </summary>
  public static ROSyncComponent GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROSyncComponent(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// Sets the ownership flag before the pointer, so Dispose has both once construction ends.
  /// </summary>
  public ROSyncComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
  return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T new_type = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return new_type;
  }

  internal static HandleRef getCPtr(ROSyncComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSyncComponent() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can add cleanup. The finalizer also reaches it, and once the pointer is
  /// cleared further calls delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSyncComponent(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  private static readonly Queue<ROSyncComponent> objPool = new Queue<ROSyncComponent> ();

  /// <summary>
  /// Read from native code on every access and needs no instance pointer.
  /// </summary>
  public static uint UUID {
    get {
      uint ret = rogamelibsPINVOKE.ROSyncComponent_UUID_get();
      return ret;
    } 
  }

  public virtual uint ID() {
    uint ret = rogamelibsPINVOKE.ROSyncComponent_ID(swigCPtr);
    return ret;
  }

  public virtual void OnClientReconnect(SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo data) {
    rogamelibsPINVOKE.ROSyncComponent_OnClientReconnect(swigCPtr, SWIGTYPE_p_TALNEVEX__GameRoleReconnectInfo.getCPtr(data));
  }

  public virtual void OnEnterScene(Scene scene) {
    rogamelibsPINVOKE.ROSyncComponent_OnEnterScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual void OnLeaveScene(Scene scene) {
    rogamelibsPINVOKE.ROSyncComponent_OnLeaveScene(swigCPtr, Scene.getCPtr(scene));
  }

  public virtual ulong GetID() {
    ulong ret = rogamelibsPINVOKE.ROSyncComponent_GetID(swigCPtr);
    return ret;
  }

  public virtual bool IsNeedUpdate() {
    bool ret = rogamelibsPINVOKE.ROSyncComponent_IsNeedUpdate(swigCPtr);
    return ret;
  }

  public void BroadcastNeighborNetEvent(RONetEventBroadcast evt, bool inlude_self, bool force) {
    rogamelibsPINVOKE.ROSyncComponent_BroadcastNeighborNetEvent__SWIG_0(swigCPtr, RONetEventBroadcast.getCPtr(evt), inlude_self, force);
  }

  public void BroadcastNeighborNetEvent(RONetEventBroadcast evt, bool inlude_self) {
    rogamelibsPINVOKE.ROSyncComponent_BroadcastNeighborNetEvent__SWIG_1(swigCPtr, RONetEventBroadcast.getCPtr(evt), inlude_self);
  }

  /// <summary>
  /// The three overloads call three separate native entry points; the shorter ones pass fewer flags
  /// and leave the rest to the native side.
  /// </summary>
  public void BroadcastNeighborNetEvent(RONetEventBroadcast evt) {
    rogamelibsPINVOKE.ROSyncComponent_BroadcastNeighborNetEvent__SWIG_2(swigCPtr, RONetEventBroadcast.getCPtr(evt));
  }

  public void BroadcastSelfNetEvent(RONetEventBroadcast evt) {
    rogamelibsPINVOKE.ROSyncComponent_BroadcastSelfNetEvent(swigCPtr, RONetEventBroadcast.getCPtr(evt));
  }

  public bool CheckSyncCount(SWIGTYPE_p_ROGameLibs__IArgs args, SWIGTYPE_p_void arg1) {
    bool ret = rogamelibsPINVOKE.ROSyncComponent_CheckSyncCount(swigCPtr, SWIGTYPE_p_ROGameLibs__IArgs.getCPtr(args), SWIGTYPE_p_void.getCPtr(arg1));
    return ret;
  }

  public virtual void GetRecList() {
    rogamelibsPINVOKE.ROSyncComponent_GetRecList(swigCPtr);
  }

  /// <summary>
  /// SyncStep, SyncSequence and SyncIncreament all go to native code; this wrapper keeps no sync
  /// counter of its own.
  /// </summary>
  public bool SyncStep() {
    bool ret = rogamelibsPINVOKE.ROSyncComponent_SyncStep(swigCPtr);
    return ret;
  }

  public uint SyncSequence() {
    uint ret = rogamelibsPINVOKE.ROSyncComponent_SyncSequence(swigCPtr);
    return ret;
  }

  public void SyncIncreament() {
    rogamelibsPINVOKE.ROSyncComponent_SyncIncreament(swigCPtr);
  }

  /// <summary>
  /// Creates a native component and owns it.
  /// </summary>
  public ROSyncComponent() : this(rogamelibsPINVOKE.new_ROSyncComponent(), true) {
  }

}

}
