/*
 * Holds a native vector of net event pointers by handle and offers only lifetime control. The
 * parameterless constructor creates and owns one, Dispose or the finalizer deletes it once if it
 * is owned, and ReturnPool together with GetFromPool recycles wrappers through a static queue.
 * Other code passes it on through getCPtr or getPtr.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of net event pointers.
/// </summary>
public class RONetEventPointerVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// After ReturnPool the wrapper must not be used, because GetFromPool can give it to another
  /// caller with a different pointer.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventPointerVector(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONetEventPointerVector> objPool = new Queue<RONetEventPointerVector>();
  public static RONetEventPointerVector GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventPointerVector obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONetEventPointerVector(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public RONetEventPointerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The new T shares the pointer, and the ownership flags of the two wrappers are independent.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  /// <summary>
  /// A null wrapper gives a zero handle, which native calls receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(RONetEventPointerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventPointerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventPointerVector(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public RONetEventPointerVector() : this(rogamelibsPINVOKE.new_RONetEventPointerVector(), true) {
  }

}

}
