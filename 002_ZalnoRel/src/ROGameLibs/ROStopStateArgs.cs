/*
 * Wraps a native stop-state event as an ROEvent with the same pooled lifecycle as the other event
 * wrappers. A wrapper is built over a pointer with an ownership flag and frees its native object
 * through ReturnPool or Dispose. It can be handed out again by GetFromPool until ClearPool
 * disposes the queue.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROStopStateArgs : ROEvent {
  private HandleRef swigCPtr;
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopStateArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROStopStateArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Pooled instances are rebound to the given pointer; this class's pointer, the base pointer
      // and the ownership flag are set.
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.ROStopStateArgs_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROStopStateArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Each queued wrapper already had its pointer cleared by ReturnPool, so Dispose here deletes
  /// nothing native; it suppresses finalization and runs the base cleanup.
  /// </summary>
  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class stores the raw
  /// pointer for its own native calls.
  /// </summary>
  public ROStopStateArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStopStateArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROStopStateArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROStopStateArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopStateArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROStopStateArgs> objPool = new Queue<ROStopStateArgs> ();

  /// <summary>
  /// Allocates a fresh native object and marks this wrapper as its owner, so Dispose will delete
  /// it.
  /// </summary>
  public ROStopStateArgs() : this(rogamelibsPINVOKE.new_ROStopStateArgs(), true) {
  }

}

}
