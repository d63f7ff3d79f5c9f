/*
 * Wraps a native be-singing event whose only field is an entity id, read and written through
 * rogamelibsPINVOKE. A static queue recycles wrappers: ReturnPool releases an owned native object
 * before parking the wrapper, and GetFromPool rebinds both this class's handle and the ROEvent
 * handle on reuse.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROBeSingingArgs : ROEvent {
  /// <summary>
  /// Hides the base field. It holds the derived pointer, while ROEvent holds the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// One static queue is shared by all instances, and nothing synchronizes it.
  /// </summary>
  private static readonly Queue<ROBeSingingArgs> objPool = new Queue<ROBeSingingArgs> ();
  public void ReturnPool(){
    // Ownership is cleared first, so the finalizer or Dispose cannot delete the object a second
    // time.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBeSingingArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROBeSingingArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROBeSingingArgs curArgs = objPool.Dequeue();
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      // The base gets the upcast pointer, not the raw one, matching what the constructor passes.
      curArgs.SetBaseHandle(rogamelibsPINVOKE.ROBeSingingArgs_SWIGUpcast(swigCPtr.Handle));
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    return new ROBeSingingArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    while (objPool.Count > 0) {
      // Handles are already null here, so no native delete occurs.
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The upcast pointer goes to ROEvent, and the raw pointer stays here.
  /// </summary>
  public ROBeSingingArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBeSingingArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROBeSingingArgs.getCPtr(this).Handle;
    // Requires T to have a public (IntPtr, bool) constructor.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROBeSingingArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBeSingingArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Repeat calls are no-ops once the handle is null. The base Dispose runs last.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBeSingingArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native object that this wrapper owns.
  /// </summary>
  public ROBeSingingArgs() : this(rogamelibsPINVOKE.new_ROBeSingingArgs(), true) {
  }

  public ulong entity_id_ {
    set {
      rogamelibsPINVOKE.ROBeSingingArgs_entity_id__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBeSingingArgs_entity_id__get(swigCPtr);
      return ret;
    } 
  }

}

}
