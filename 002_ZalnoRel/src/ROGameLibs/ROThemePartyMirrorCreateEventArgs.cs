/*
 * Wraps a native ROThemePartyMirrorCreateEventArgs event whose one field is a vector of 64-bit
 * role uuids, exposed through the ULongVector wrapper. Its lifecycle matches the other pooled
 * ROEvent wrappers. Construction upcasts the pointer for the base, ReturnPool frees an owned
 * native object and queues the wrapper, and GetFromPool reuses it.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROThemePartyMirrorCreateEventArgs : ROEvent {
  private HandleRef swigCPtr;

  public new void ReturnPool() {
    // Release happens before pooling: an owned native object is deleted now rather than when the
    // wrapper is next reused. The handle is zeroed so that a later Dispose on the queued wrapper
    // finds nothing left to delete.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROThemePartyMirrorCreateEventArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  /// <summary>
  /// The derived pointer and ownership are rebound on reuse, and the base gets the upcast of the
  /// new pointer.
  /// </summary>
  public static ROThemePartyMirrorCreateEventArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROThemePartyMirrorCreateEventArgs o = objPool.Dequeue();
      o.swigCPtr = new HandleRef(o, swigCPtr.Handle);
      o.SetBaseHandle(rogamelibsPINVOKE.ROThemePartyMirrorCreateEventArgs_SWIGUpcast(swigCPtr.Handle));
      o.swigCMemOwn = cMemoryOwn;
      return o;
    } else return new ROThemePartyMirrorCreateEventArgs(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public ROThemePartyMirrorCreateEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROThemePartyMirrorCreateEventArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
      // getCPtr(this) reads swigCPtr, the derived pointer, not the base's upcast. T therefore
      // receives the address of the full ROThemePartyMirrorCreateEventArgs object.
      IntPtr t = getCPtr(this).Handle;
      T tmp = (T)Activator.CreateInstance(typeof(T), new object[] { t, cMemoryOwn });
      return tmp;
  }
  
internal static new HandleRef getCPtr(ROThemePartyMirrorCreateEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROThemePartyMirrorCreateEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROThemePartyMirrorCreateEventArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ROThemePartyMirrorCreateEventArgs() : this(rogamelibsPINVOKE.new_ROThemePartyMirrorCreateEventArgs(), true) {
  }

  public ULongVector mirror_role_uuids {
    set {
      rogamelibsPINVOKE.ROThemePartyMirrorCreateEventArgs_mirror_role_uuids_set(swigCPtr, ULongVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROThemePartyMirrorCreateEventArgs_mirror_role_uuids_get(swigCPtr);
      // The returned ULongVector is non-owning, so disposing it does not delete the native vector.
      // A zero pointer gives null.
      ULongVector ret = (cPtr == IntPtr.Zero) ? null : new ULongVector(cPtr, false);
      return ret;
    } 
  }
  private static readonly Queue<ROThemePartyMirrorCreateEventArgs> objPool = new Queue<ROThemePartyMirrorCreateEventArgs>();
}
}
