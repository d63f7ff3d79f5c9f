/*
 * Wraps a native check event for a double-action clip control as an ROEvent subclass. Its one
 * field, is_success, is read and written through native calls. Wrappers pass through a static
 * queue. ReturnPool frees an owned native object and enqueues the wrapper, GetFromPool reuses or
 * creates one, and ClearPool disposes the rest. Native memory is freed only by a wrapper that owns
 * it.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RODoubleActionClipControlCheck : ROEvent {
  /// <summary>
  /// Pointer to the native derived object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Hides the base ReturnPool, and leaves the handle at zero until GetFromPool rebinds it.
  /// </summary>
  new public void ReturnPool() {
  if (swigCPtr.Handle != IntPtr.Zero) {
    if (swigCMemOwn) {
      swigCMemOwn = false;
      rogamelibsPINVOKE.delete_RODoubleActionClipControlCheck(swigCPtr);
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  objPool.Enqueue(this);
} 
  /// <summary>
  /// Static queue, shared by all instances of this class.
  /// </summary>
  private static readonly System.Collections.Generic.Queue<RODoubleActionClipControlCheck> objPool = new System.Collections.Generic.Queue<RODoubleActionClipControlCheck>();

  /// <summary>
  /// The base handle is set to the new object, because the upcast is repeated.
  /// </summary>
  public static RODoubleActionClipControlCheck GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // A new wrapper is constructed only when nothing is queued.
    if (objPool.Count > 0) {
      RODoubleActionClipControlCheck obj = objPool.Dequeue(); 
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODoubleActionClipControlCheck_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    else {
      return new RODoubleActionClipControlCheck(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  } 

  /// <summary>
  /// The base takes the upcast pointer and the ownership flag.
  /// </summary>
  public RODoubleActionClipControlCheck(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODoubleActionClipControlCheck_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return this.swigCPtr;
  }

  public T ConvertTo<T>(bool cMemoryOwn) { //cpointer里面带了MemoryOwn没什么用
    IntPtr cptr_install = RODoubleActionClipControlCheck.getCPtr(this).Handle;
    // Activator requires T's (IntPtr, bool) constructor, and the result shares this native object.
    T obj_returned = (T)System.Activator.CreateInstance(typeof(T), new object[] { cptr_install, cMemoryOwn });
    return obj_returned;
  } 

  internal static HandleRef getCPtr(RODoubleActionClipControlCheck obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RODoubleActionClipControlCheck() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only when owned, then zeroes the handle so that later calls skip this layer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODoubleActionClipControlCheck(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public RODoubleActionClipControlCheck() : this(rogamelibsPINVOKE.new_RODoubleActionClipControlCheck(), true) {
  }

  /// <summary>
  /// The value lives only in native memory.
  /// </summary>
  public bool is_success {
    set {
      rogamelibsPINVOKE.RODoubleActionClipControlCheck_is_success_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RODoubleActionClipControlCheck_is_success_get(swigCPtr);
      return ret;
    } 
  } 

}

}
