/*
 * Wraps a native event, derived from ROEvent, that carries a single equipment record whose type is
 * opaque here. It keeps both the derived pointer and, in the base, the upcast pointer, and it
 * frees the derived object on Dispose only when it owns it. Wrappers are reused through a static
 * queue; GetFromPool rebinds both handles and the ownership flag. The single_ property copies the
 * record in and out through native calls, and each call is followed by a check for a pending
 * native exception.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RealEquipCardChangedArgs : ROEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Releases owned native memory and zeroes the derived handle before queuing. The base handle is
  /// reset only when GetFromPool reuses the wrapper.
  /// </summary>
  public void ReturnPool() {
	if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RealEquipCardChangedArgs(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue (this);
  }

  /// <summary>
  /// A reused object gets a new derived handle, and the base handle is set to the upcast of it.
  /// </summary>
  public static RealEquipCardChangedArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RealEquipCardChangedArgs obj = objPool.Dequeue ();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RealEquipCardChangedArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RealEquipCardChangedArgs(swigCPtr.Handle, cMemoryOwn);
  }

  /// <summary>
  /// Disposes every queued wrapper, which runs the derived and then the base Dispose for each.
  /// </summary>
  public static void ClearPool () {
    while (objPool.Count > 0) {
      RealEquipCardChangedArgs obj = objPool.Dequeue ();
      obj.Dispose ();
    }
  }


  /// <summary>
  /// The upcast pointer goes to ROEvent with the same flag, and the raw pointer stays here for the
  /// derived native calls.
  /// </summary>
  public RealEquipCardChangedArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RealEquipCardChangedArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T is built over this wrapper's derived pointer, not the base one, and this wrapper's flag is
  /// left as it was.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr handle = getCPtr(this).Handle;
    T rslt = (T)Activator.CreateInstance(typeof(T),new object[] { handle, cMemoryOwn });
    return rslt;
  }

  internal static HandleRef getCPtr(RealEquipCardChangedArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealEquipCardChangedArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The derived object is deleted first and base.Dispose runs after it, with swigCMemOwn already
    // cleared if it was set.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RealEquipCardChangedArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native event that this wrapper owns.
  /// </summary>
  public RealEquipCardChangedArgs() : this(rogamelibsPINVOKE.new_RealEquipCardChangedArgs(), true) {
  }

  public SWIGTYPE_p_EquipSingle single_ {
    set {
      // Passes the native address of value. An error reported by native code is thrown right after
      // the call.
      rogamelibsPINVOKE.RealEquipCardChangedArgs_single__set(swigCPtr, SWIGTYPE_p_EquipSingle.getCPtr(value));
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter wraps the returned pointer with ownership true, so each read yields a separate
      // object that its own wrapper frees on Dispose.
      SWIGTYPE_p_EquipSingle ret = new SWIGTYPE_p_EquipSingle(rogamelibsPINVOKE.RealEquipCardChangedArgs_single__get(swigCPtr), true);
      if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }


  // Object Pool Logic===========================================
  private static readonly Queue<RealEquipCardChangedArgs> objPool = new Queue<RealEquipCardChangedArgs> ();
  // ============================================================
}
}
