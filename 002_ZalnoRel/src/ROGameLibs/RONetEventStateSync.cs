/*
 * Wraps a native state-sync broadcast event carrying one boolean, delay_, which is read and
 * written through P/Invoke. It uses the same pointer and pooling scheme as the other event
 * wrappers here. Its own pointer lives in swigCPtr and the upcast pointer in the base. ReturnPool
 * and GetFromPool recycle wrappers, and Dispose, the finalizer or ClearPool release them.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

public class RONetEventStateSync : RONetEventBroadcast {
  private HandleRef swigCPtr;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventStateSync(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  static private System.Collections.Generic.Queue<RONetEventStateSync> objPool = new System.Collections.Generic.Queue<RONetEventStateSync>();
  /// <summary>
  /// Takes only the raw Handle from the argument: the queued wrapper gets a new HandleRef naming
  /// itself, ownership set from cMemoryOwn and a base handle recomputed by upcast. With an empty
  /// queue it is the same as calling the IntPtr constructor.
  /// </summary>
  public static RONetEventStateSync GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      RONetEventStateSync obj = objPool.Dequeue();
      obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
      obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventStateSync_SWIGUpcast(swigCPtr.Handle));
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    } else
      return new RONetEventStateSync(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      RONetEventStateSync obj = objPool.Dequeue();
      obj.Dispose();
    }
  }

  public RONetEventStateSync(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventStateSync_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new HandleRef getPtr() {
    return getCPtr( this );
  }

  public new T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr (this).Handle;
    T result = (T)Activator.CreateInstance (typeof(T), new System.Object[]{ptr, cMemoryOwn});
    return result;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// line throwing.
  /// </summary>
  internal new static HandleRef getCPtr(RONetEventStateSync obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventStateSync() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventStateSync(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventStateSync() : this(rogamelibsPINVOKE.new_RONetEventStateSync(), true) {
  }

  public bool delay_ {
    set {
      rogamelibsPINVOKE.RONetEventStateSync_delay__set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventStateSync_delay__get(swigCPtr);
      return ret;
    } 
  }

}

}
