/*
 * Wraps a native trigger-check result behind a pointer and an ownership flag. The default
 * constructor allocates and owns one, while the (IntPtr, bool) constructor and GetFromPool adopt a
 * pointer from elsewhere. Dispose, the finalizer or ReturnPool release it, and released wrappers
 * wait in a static queue so GetFromPool can rebind them instead of allocating new ones.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native result of a trigger collision check.
/// </summary>
public class AfterCheckTriggerParam : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Deletes the native object only if owned and clears the flag first, so a later Dispose on this
  /// wrapper does nothing natively; the wrapper is then queued for reuse.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_AfterCheckTriggerParam(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<AfterCheckTriggerParam> objPool = new Queue<AfterCheckTriggerParam>();
  public static AfterCheckTriggerParam GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      AfterCheckTriggerParam obj = objPool.Dequeue();
      // A reused wrapper takes the caller's pointer and flag; nothing of the previous native
      // object remains.
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new AfterCheckTriggerParam(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public AfterCheckTriggerParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public constructor taking (IntPtr, bool); the new wrapper shares this native
  /// pointer.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(AfterCheckTriggerParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AfterCheckTriggerParam() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_AfterCheckTriggerParam(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public AfterCheckTriggerParam() : this(rogamelibsPINVOKE.new_AfterCheckTriggerParam(), true) {
  }

}

}
