/*
 * Wraps a native StateData object and serves as the base wrapper for SpecialState, which points
 * this part at the upcast of its own native pointer. Ownership is tracked in the protected
 * swigCMemOwn field, which derived wrappers share, so a release by either part clears it for both.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class StateData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (this.swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_StateData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    objPool.Enqueue(this);
  }

  public static StateData GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      var rtn = objPool.Dequeue();
      rtn.swigCPtr = new HandleRef(rtn, swigCPtr.Handle);
      rtn.swigCMemOwn = cMemoryOwn;
      return rtn;
    } else
      return new StateData(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }


  private static readonly global::System.Collections.Generic.Queue<StateData> objPool = new global::System.Collections.Generic.Queue<StateData>();

  public StateData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  // Points this part at the new native object of a derived wrapper reused from its pool.
  internal void SetBaseHandle(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// T needs a public (IntPtr, bool) constructor, or Activator throws. The new wrapper shares this
  /// native pointer and owns it only if cMemoryOwn is true.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr p = getCPtr(this).Handle;
    T obj = (T)Activator.CreateInstance(typeof(T), p, cMemoryOwn);

    return obj;
  }

  internal static HandleRef getCPtr(StateData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StateData() {
    Dispose();
  }

  /// <summary>
  /// Locking on the wrapper keeps two concurrent Dispose calls from both passing the ownership
  /// check and deleting the native object twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_StateData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StateData() : this(rogamelibsPINVOKE.new_StateData(), true) {
  }

}

}
