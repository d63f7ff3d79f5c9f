/*
 * Wraps a native event that switches dance background music, derived from ROEvent, and exposes one
 * field, info, through native getter and setter calls. Wrappers are recycled through a static
 * queue. ReturnPool deletes an owned native object and queues the wrapper, GetFromPool rebinds one
 * or builds a new one, and ClearPool disposes the rest. Dispose and the finalizer both delete the
 * native object only when owned, then hand off to the base.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROSwitchDanceBGMArgs : ROEvent {
  private HandleRef swigCPtr;
public  void ReturnPool() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSwitchDanceBGMArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      objPool.Enqueue(this);
  }
  public static ROSwitchDanceBGMArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
      // Rebinds a pooled instance to the caller's pointer and ownership flag, and passes the upcast
      // pointer to the base, as a new wrapper does.
      if(objPool.Count > 0) {
        var obj = objPool.Dequeue();
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.ROSwitchDanceBGMArgs_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
      } else
        return new ROSwitchDanceBGMArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool()
  {
    while(objPool.Count > 0) {
      var obj = objPool.Dequeue();
      obj.Dispose();
    }
  }
  public ROSwitchDanceBGMArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROSwitchDanceBGMArgs_SWIGUpcast(cPtr), cMemoryOwn) {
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

  /// <summary>
  /// A null wrapper maps to a zero pointer rather than causing an exception here.
  /// </summary>
  internal static HandleRef getCPtr(ROSwitchDanceBGMArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROSwitchDanceBGMArgs() {
    Dispose();
  }

  /// <summary>
  /// Clearing the pointer before base.Dispose makes a second call skip the native delete entirely.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROSwitchDanceBGMArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private static readonly Queue<ROSwitchDanceBGMArgs> objPool = new Queue<ROSwitchDanceBGMArgs> ();

  /// <summary>
  /// The getter returns null when the native field pointer is zero; otherwise it builds a new
  /// wrapper created with ownership false on each call. The setter passes the value's pointer to
  /// native code.
  /// </summary>
  public SWIGTYPE_p_ROGameLibs__BGMInfo info {
    set {
      rogamelibsPINVOKE.ROSwitchDanceBGMArgs_info_set(swigCPtr, SWIGTYPE_p_ROGameLibs__BGMInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROSwitchDanceBGMArgs_info_get(swigCPtr);
      SWIGTYPE_p_ROGameLibs__BGMInfo ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ROGameLibs__BGMInfo(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native event and takes ownership of it.
  /// </summary>
  public ROSwitchDanceBGMArgs() : this(rogamelibsPINVOKE.new_ROSwitchDanceBGMArgs(), true) {
  }

}

}
