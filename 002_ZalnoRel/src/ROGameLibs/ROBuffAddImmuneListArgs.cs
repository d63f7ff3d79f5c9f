/*
 * Wraps a native buff-add-immune-list event holding a buff uid and a list of unsigned ids, both
 * accessed through rogamelibsPINVOKE. A static queue recycles wrappers. ReturnPool frees an owned
 * native object and parks the wrapper. GetFromPool rebinds this class's handle and the upcast
 * ROEvent handle, or builds a new wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ROBuffAddImmuneListArgs : ROEvent {
  /// <summary>
  /// Hides the base handle. This field holds the derived pointer.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Shared by every instance of this type, and queued entries hold null handles.
  /// </summary>
  private static readonly Queue<ROBuffAddImmuneListArgs> objPool = new Queue<ROBuffAddImmuneListArgs> ();
  public void ReturnPool(){
    // Ownership is cleared before deleting, so Dispose and the finalizer skip the delete
    // afterwards.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROBuffAddImmuneListArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }
  public static ROBuffAddImmuneListArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn){
    if (objPool.Count > 0) {
      ROBuffAddImmuneListArgs curArgs = objPool.Dequeue();
      curArgs.swigCPtr = new HandleRef(curArgs, swigCPtr.Handle);
      // ROEvent is rebound to the upcast pointer, matching the constructor's call.
      curArgs.SetBaseHandle(rogamelibsPINVOKE.ROBuffAddImmuneListArgs_SWIGUpcast(swigCPtr.Handle));
      curArgs.swigCMemOwn = cMemoryOwn;
      return curArgs;
    }
    return new ROBuffAddImmuneListArgs(swigCPtr.Handle, cMemoryOwn);;
  }
  public static void ClearPool() {
    // Handles are already null, so Dispose deletes nothing native here.
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  /// <summary>
  /// The base receives the upcast address, and this class keeps the raw one.
  /// </summary>
  public ROBuffAddImmuneListArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROBuffAddImmuneListArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = ROBuffAddImmuneListArgs.getCPtr(this).Handle;
    // T needs a public (IntPtr, bool) constructor for Activator.
    T variable = (T)Activator.CreateInstance(typeof(T), new object[]{ptr,cMemoryOwn});
    return variable;
  }

  internal static HandleRef getCPtr(ROBuffAddImmuneListArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROBuffAddImmuneListArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Later calls find a null handle and skip the delete, then chain to ROEvent.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROBuffAddImmuneListArgs(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public ROBuffAddImmuneListArgs() : this(rogamelibsPINVOKE.new_ROBuffAddImmuneListArgs(), true) {
  }

  public ulong buff_uid_ {
    set {
      rogamelibsPINVOKE.ROBuffAddImmuneListArgs_buff_uid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.ROBuffAddImmuneListArgs_buff_uid__get(swigCPtr);
      return ret;
    } 
  }

  public UIntVector immune_list_ {
    set {
      rogamelibsPINVOKE.ROBuffAddImmuneListArgs_immune_list__set(swigCPtr, UIntVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = rogamelibsPINVOKE.ROBuffAddImmuneListArgs_immune_list__get(swigCPtr);
      // Each read wraps the native list with cMemoryOwn false, so disposing the returned
      // UIntVector does not free it. A zero pointer gives null.
      UIntVector ret = (cPtr == IntPtr.Zero) ? null : new UIntVector(cPtr, false);
      return ret;
    } 
  }

}

}
