/*
 * Gives managed code a handle on a native stop-double-action-clip event, derived from ROEvent, and
 * keeps a static queue of wrappers for reuse. A wrapper leaves the queue through GetFromPool,
 * which rebinds a queued one or builds a new one. It goes back through ReturnPool once its owned
 * native object is deleted. Dispose and the finalizer share one cleanup path, and ClearPool
 * empties the queue through that same path.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROStopDoubleActionClipArgs : ROEvent {
  private HandleRef swigCPtr;
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopDoubleActionClipArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROStopDoubleActionClipArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // An empty queue falls through to the constructor, so every call returns a wrapper bound to
      // the given pointer.
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.ROStopDoubleActionClipArgs_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROStopDoubleActionClipArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  public ROStopDoubleActionClipArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStopDoubleActionClipArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  internal static HandleRef getCPtr(ROStopDoubleActionClipArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROStopDoubleActionClipArgs() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from both seeing a nonzero pointer and
  /// deleting the same native object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROStopDoubleActionClipArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROStopDoubleActionClipArgs> objPool = new Queue<ROStopDoubleActionClipArgs> ();

  public ROStopDoubleActionClipArgs() : this(rogamelibsPINVOKE.new_ROStopDoubleActionClipArgs(), true) {
  }

}

}
