/*
 * Wraps a native watcher-kickout event that carries a 32-bit scene id and a vector of 64-bit ids,
 * and recycles wrappers through a static queue. A wrapper is released either by Dispose, which the
 * finalizer also runs, or by ReturnPool. ReturnPool frees an owned native object and queues the
 * wrapper so GetFromPool can rebind it to a later pointer. The constructor taking a scene id
 * creates a new native object and owns it.
 */
namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventWatcherKickout : RONetEvent {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventWatcherKickout(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventWatcherKickout> objPool = new Queue<RONetEventWatcherKickout>();
  /// <summary>
  /// Queued wrappers are reused in first-in, first-out order, and a new wrapper is built only when
  /// the queue is empty. The object returned may therefore be one that earlier wrapped a different
  /// native event.
  /// </summary>
  public static RONetEventWatcherKickout GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if(objPool.Count > 0) {
      RONetEventWatcherKickout obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventWatcherKickout_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventWatcherKickout(swigCPtr.Handle, cMemoryOwn);
  }
  public static void ClearPool() {
    while(objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventWatcherKickout(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventWatcherKickout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr swigPtr = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), new object[] { swigPtr, cMemoryOwn});
    return obj;
  }
  internal static HandleRef getCPtr(RONetEventWatcherKickout obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventWatcherKickout() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the native delete, so a repeated Dispose, including one
    // from the finalizer, finds nothing left to free. The lock serialises concurrent calls on the
    // same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventWatcherKickout(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventWatcherKickout(uint scene_uuid) : this(rogamelibsPINVOKE.new_RONetEventWatcherKickout(scene_uuid), true) {
  }

  public uint scene_uuid_ {
    set {
      rogamelibsPINVOKE.RONetEventWatcherKickout_scene_uuid__set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventWatcherKickout_scene_uuid__get(swigCPtr);
      return ret;
    } 
  }

  public ULongVector ending_watchers_ {
    set {
      rogamelibsPINVOKE.RONetEventWatcherKickout_ending_watchers__set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.RONetEventWatcherKickout_ending_watchers__get(swigCPtr);
      // The returned vector wrapper does not own its memory, so disposing it leaves the event's
      // vector in place. A zero native pointer yields null rather than an empty vector.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }

}

}
