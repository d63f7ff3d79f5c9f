/*
 * Wraps a native stop-blessing-action event as a managed ROEvent, holding the native pointer and a
 * flag saying whether this wrapper owns it. Wrappers come from the constructors or from a static
 * queue. ReturnPool deletes an owned native object and queues the wrapper. GetFromPool rebinds a
 * queued wrapper to a new pointer, and ClearPool disposes whatever is still queued. Dispose,
 * called directly or from the finalizer, deletes the native object at most once and then runs the
 * base cleanup.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROStopBlessingActionArgs : ROEvent {
  private HandleRef swigCPtr;
/// <summary>
/// Deletes the native object only when this wrapper owns it, then clears the pointer so a later
/// Dispose finds nothing to delete.
/// </summary>
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopBlessingActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROStopBlessingActionArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Reuses a pooled instance by rebinding its pointer and ownership flag; the upcast pointer
      // held by the base class is refreshed here too.
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.ROStopBlessingActionArgs_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROStopBlessingActionArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  /// <summary>
  /// The base gets the pointer converted by the native upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  public ROStopBlessingActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStopBlessingActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
  return getCPtr(this);
  }

  /// <summary>
  /// T must have a public constructor taking (IntPtr, bool). The new wrapper shares this native
  /// pointer, and its ownership follows cMemoryOwn, not this wrapper's flag.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      T new_type = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);

      return new_type;
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls get a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(ROStopBlessingActionArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROStopBlessingActionArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopBlessingActionArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROStopBlessingActionArgs> objPool = new Queue<ROStopBlessingActionArgs> ();

  public ROStopBlessingActionArgs() : this(rogamelibsPINVOKE.new_ROStopBlessingActionArgs(), true) {
  }

}

}
