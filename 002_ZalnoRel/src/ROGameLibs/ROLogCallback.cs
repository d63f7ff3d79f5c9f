/*
 * Installs native log hooks through three static setters, each passing the function-pointer
 * wrapper's handle to rogamelibsPINVOKE, so they need no ROLogCallback instance. The instance side
 * follows the shared wrapper pattern: an owned native object is deleted once, through Dispose, the
 * finalizer or ReturnPool, and GetFromPool reuses queued wrappers for new pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native log hooks: the library writes its debug, warning and error lines through the functions set here.
/// </summary>
public class ROLogCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes only while this wrapper owns the object, clearing the flag first so no later Dispose
  /// deletes again. The wrapper then waits in the queue for GetFromPool.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_ROLogCallback(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<ROLogCallback> objPool = new Queue<ROLogCallback>();
  public static ROLogCallback GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      ROLogCallback obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new ROLogCallback(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public ROLogCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public (IntPtr, bool) constructor or Activator throws. Ownership is not moved, so
  /// this wrapper keeps its own flag alongside the one given to T.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(ROLogCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ROLogCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The lock makes Dispose calls on different threads run one at a time over the flag and the
      // handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_ROLogCallback(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public static void SetLogDebug(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogDebug(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }

  public static void SetLogWarning(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogWarning(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }

  public static void SetLogError(SWIGTYPE_p_f_p_q_const__char__void func) {
    rogamelibsPINVOKE.ROLogCallback_SetLogError(SWIGTYPE_p_f_p_q_const__char__void.getCPtr(func));
  }

  public ROLogCallback() : this(rogamelibsPINVOKE.new_ROLogCallback(), true) {
  }

}

}
