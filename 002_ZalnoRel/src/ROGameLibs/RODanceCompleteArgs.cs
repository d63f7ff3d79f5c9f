/*
 * Wraps a native RODanceCompleteArgs object that carries one ulong role_id, read and written in
 * native memory. It uses the same recycling and disposal pattern as the other ROEvent wrappers,
 * with its own static queue and its own upcast for setting the ROEvent base pointer.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RODanceCompleteArgs : ROEvent {
  internal HandleRef swigCPtr;

  /// <summary>
  /// If the wrapper owns native memory, it gives up ownership, deletes the object and clears the
  /// handle. It is then queued, even when it owned nothing.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RODanceCompleteArgs(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RODanceCompleteArgs> objPool = new Queue<RODanceCompleteArgs>();

  /// <summary>
  /// The handle and the ownership flag are replaced. The base ROEvent pointer is updated on reuse
  /// too.
  /// </summary>
  public static RODanceCompleteArgs GetFromPool(global::System.Runtime.InteropServices.HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      global::ROGameLibs.RODanceCompleteArgs obj = objPool.Dequeue();
      obj.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RODanceCompleteArgs_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else {
      // With an empty queue, the constructor creates the wrapper and upcasts the pointer for
      // ROEvent.
      return new global::ROGameLibs.RODanceCompleteArgs(swigCPtr.Handle, cMemoryOwn);
    }
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RODanceCompleteArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RODanceCompleteArgs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public global::System.Runtime.InteropServices.HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// Builds another wrapper type over the same pointer through its (IntPtr, bool) constructor. If
  /// the result owns the pointer as well, both will delete it on dispose.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    global::System.IntPtr cPtr = getCPtr(this).Handle;
    T t = (T)System.Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
    return t;
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RODanceCompleteArgs obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: frees owned native memory if the wrapper was never disposed explicitly.
  /// </summary>
  ~RODanceCompleteArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The handle check makes repeat calls skip the native delete. The base dispose still runs on
    // each call.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RODanceCompleteArgs(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and owns it.
  /// </summary>
  public RODanceCompleteArgs() : this(rogamelibsPINVOKE.new_RODanceCompleteArgs(), true) {
  }

  /// <summary>
  /// Read and written straight through to native memory on each access, with no managed cache.
  /// </summary>
  public ulong role_id {
    set {
      rogamelibsPINVOKE.RODanceCompleteArgs_role_id_set(swigCPtr, value);
    } 
    get {
      ulong ret = rogamelibsPINVOKE.RODanceCompleteArgs_role_id_get(swigCPtr);
      return ret;
    } 
  }

}

}
