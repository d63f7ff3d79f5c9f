/*
 * Wraps a native double-action clip event as an ROEvent subclass. It holds an index and two entity
 * ids, and has a native check, CouldSuccessEnter, that reads the object. Wrappers are pooled in a
 * static queue. ReturnPool frees an owned native object and enqueues the wrapper, GetFromPool
 * reuses or builds one, and ClearPool disposes the rest. The derived pointer and the base's upcast
 * pointer are stored separately, and each is released by its own layer in Dispose.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODoubleActionClipArgs : ROEvent {
  /// <summary>
  /// Derived pointer, separate from the base's upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Hides the base method, so it runs only through a RODoubleActionClipArgs reference. Ownership
  /// decides whether the native object is deleted before the wrapper is queued.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODoubleActionClipArgs(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// Static queue shared by all wrappers of this type.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODoubleActionClipArgs> objPool = new System.Collections.Generic.Queue<RODoubleActionClipArgs>();

  /// <summary>
  /// A pooled instance gets a new base handle through the upcast, and this class's handle is
  /// replaced.
  /// </summary>
  public static RODoubleActionClipArgs GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // Example: GetFromPool(p, false) reuses a queued wrapper for p, and a later Dispose or
    // ReturnPool will not delete p.
    if (objPool.Count > 0) {
      RODoubleActionClipArgs obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODoubleActionClipArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODoubleActionClipArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The base is given the upcast pointer and the same ownership flag.
  /// </summary>
  public RODoubleActionClipArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODoubleActionClipArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODoubleActionClipArgs.getCPtr(this).Handle;
    // Activator calls T's (IntPtr, bool) constructor, so both wrappers then point at one native
    // object.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODoubleActionClipArgs obj) {
    // Zero handle for a null wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODoubleActionClipArgs() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete stops a second Dispose from freeing again.
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODoubleActionClipArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// New native object, owned by this wrapper.
  /// </summary>
  public RODoubleActionClipArgs() : this(rogamelibsPINVOKE.new_RODoubleActionClipArgs(), true) {
  }

  /// <summary>
  /// The result is computed entirely in native code.
  /// </summary>
  public bool CouldSuccessEnter() {
    bool ret = rogamelibsPINVOKE.RODoubleActionClipArgs_CouldSuccessEnter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Plain pass-through accessors, with no managed caching.
  /// </summary>
  public int index_ {
    set {
      rogamelibsPINVOKE.RODoubleActionClipArgs_index__set(swigCPtr, value);
    } 
    get {
      int ret = rogamelibsPINVOKE.RODoubleActionClipArgs_index__get(swigCPtr);
      return ret;
    } 
  } 

  public ulong driving_uuid_ {
    set {
      rogamelibsPINVOKE.RODoubleActionClipArgs_driving_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODoubleActionClipArgs_driving_uuid__get(swigCPtr);
      return ret;
    } 
  } 

  public ulong passive_uuid_ {
    set {
      rogamelibsPINVOKE.RODoubleActionClipArgs_passive_uuid__set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODoubleActionClipArgs_passive_uuid__get(swigCPtr);
      return ret;
    } 
  } 

}

}
