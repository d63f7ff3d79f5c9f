/*
 * Wraps a native double-action clip control event as an ROEvent subclass, holding an index and two
 * entity ids that are read and written only through native calls. A static queue recycles
 * wrappers. ReturnPool deletes an owned native object and enqueues the wrapper, GetFromPool reuses
 * one with a new pointer or constructs one, and ClearPool disposes any that remain. The ownership
 * flag decides whether Dispose or ReturnPool frees the native object.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODoubleActionClipControlArgs : ROEvent {
  /// <summary>
  /// Derived-type pointer, while the base keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Uses new, not override, so a call through an ROEvent reference goes to the base version.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODoubleActionClipControlArgs(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// One static queue for every wrapper of this class.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODoubleActionClipControlArgs> objPool = new System.Collections.Generic.Queue<RODoubleActionClipControlArgs>();

  /// <summary>
  /// Reuse repeats the upcast, so the base handle points at the new object.
  /// </summary>
  public static RODoubleActionClipControlArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Reuse is taken only when the queue has at least one wrapper.
    if (objPool.Count > 0) {
      RODoubleActionClipControlArgs obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODoubleActionClipControlArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODoubleActionClipControlArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The base stores the upcast pointer and takes ownership from the flag.
  /// </summary>
  public RODoubleActionClipControlArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODoubleActionClipControlArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODoubleActionClipControlArgs.getCPtr(this).Handle;
    // Needs a public T constructor taking (IntPtr, bool). The new wrapper shares this native
    // pointer.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODoubleActionClipControlArgs obj) {
    // A null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODoubleActionClipControlArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so it happens at most once.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODoubleActionClipControlArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base then releases its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native object.
  /// </summary>
  public RODoubleActionClipControlArgs() : this(rogamelibsPINVOKE.new_RODoubleActionClipControlArgs(), true) {
  }

  /// <summary>
  /// Every get or set crosses into native code.
  /// </summary>
  public int index {
    set {
      rogamelibsPINVOKE.RODoubleActionClipControlArgs_index_set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODoubleActionClipControlArgs_index_get(swigCPtr);
      return ret;
    } 
  } 

  public ulong driving_uuid_ {
    set {
      rogamelibsPINVOKE.RODoubleActionClipControlArgs_driving_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODoubleActionClipControlArgs_driving_uuid__get(swigCPtr);
      return ret;
    } 
  } 

  public ulong passive_uuid_ {
    set {
      rogamelibsPINVOKE.RODoubleActionClipControlArgs_passive_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODoubleActionClipControlArgs_passive_uuid__get(swigCPtr);
      return ret;
    } 
  } 

}

}
