using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps the native navigation manager of the game proxy.
/// </summary>
public class RONavigationManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONavigationManager(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<RONavigationManager> objPool = new Queue<RONavigationManager>();
  public static RONavigationManager GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONavigationManager obj = objPool.Dequeue();
      obj.swigCPtr = swigCPtr;
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new RONavigationManager(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public RONavigationManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr cPtr = getCPtr(this).Handle;
    return (T)Activator.CreateInstance(typeof(T), new object[] { cPtr, cMemoryOwn });
  }

  internal static HandleRef getCPtr(RONavigationManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONavigationManager() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONavigationManager(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public RONavigationManager() : this(rogamelibsPINVOKE.new_RONavigationManager(), true) {
  }

}

}
