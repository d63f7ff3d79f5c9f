/*
 * Wraps a native scene-event-arguments object in a managed class that keeps two native pointers:
 * its own, and an upcast one handed to the ROEvent base. Wrappers come from the constructors or
 * from GetFromPool. ReturnPool frees any owned native object, clears the pointer and queues the
 * wrapper for reuse, and ClearPool disposes whatever is left in the queue. The inherited
 * swigCMemOwn flag decides whether ReturnPool or Dispose deletes the native object. Both
 * properties read and write native fields on every access, with nothing cached here.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ROSceneEventActionArgs : ROEvent {
  private HandleRef swigCPtr;
  /// <summary>
  /// One static queue serves every instance of this class, with no size limit.
  /// </summary>
  private new static readonly   Queue<ROSceneEventActionArgs> objPool = new Queue<ROSceneEventActionArgs>();

  public void ReturnPool()
  {
    // After the delete the handle is zeroed, so a later Dispose on this pooled wrapper finds a
    // zero handle and deletes nothing a second time.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROSceneEventActionArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    ROSceneEventActionArgs.objPool.Enqueue(this);
  }

  public static ROSceneEventActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    // A pooled wrapper is rebound to the new pointer without calling the constructor, and the
    // base-class handle is set through the same upcast the constructor uses.
    if(ROSceneEventActionArgs.objPool.Count > 0) {
      var obj = ROSceneEventActionArgs.objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.ROSceneEventActionArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    // With an empty pool a fresh wrapper is built; only the Handle of the given HandleRef is used,
    // and the wrapper becomes the owner of the new HandleRef.
    return new ROSceneEventActionArgs(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool()
  {
    while(ROSceneEventActionArgs.objPool.Count > 0) {
      var nObj = ROSceneEventActionArgs.objPool.Dequeue();
      // ReturnPool already zeroed these handles, so this Dispose frees no native memory; it
      // suppresses finalization and runs the base Dispose.
      nObj.Dispose();
    }
  }

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while this class keeps the
  /// unconverted one; the HandleRef keeps the wrapper reachable until each native call returns.
  /// </summary>
  public ROSceneEventActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSceneEventActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
    IntPtr cPtr = getCPtr(this).Handle;
    // Builds a second wrapper over the same native pointer through a public (IntPtr, bool)
    // constructor of T, and leaves this wrapper's own ownership flag unchanged.
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
    return obj;
  }

  internal new static HandleRef getCPtr(ROSceneEventActionArgs obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSceneEventActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The lock and the zeroed handle together make repeated calls, including the one from the
    // finalizer, delete the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSceneEventActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROSceneEventActionArgs() : this(rogamelibsPINVOKE.new_ROSceneEventActionArgs(), true) {
  }

  public ulong object_uuid_ {
    set {
      rogamelibsPINVOKE.ROSceneEventActionArgs_object_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROSceneEventActionArgs_object_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public string scene_event_name_ {
    set {
      rogamelibsPINVOKE.ROSceneEventActionArgs_scene_event_name__set(swigCPtr, value);
      // A native-side failure is recorded as pending and rethrown here as a managed exception.
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rogamelibsPINVOKE.ROSceneEventActionArgs_scene_event_name__get(swigCPtr);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
