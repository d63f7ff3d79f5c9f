/*
 * Wraps a native scene kick-out event that carries a single unsigned unique id. The constructor
 * passes the id to native construction and owns the result. The unique_id property reads and
 * writes it later. Disposal and pooling delete the native object only when this wrapper owns it.
 */
namespace ROGameLibs {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class RONetEventSceneKickOut : RONetEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Only an owned object is deleted; the wrapper is queued after its pointer has been cleared.
  /// </summary>
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_RONetEventSceneKickOut(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  /// <summary>
  /// Reuse replaces this class's pointer, the ownership flag and the base class pointer.
  /// </summary>
  public static RONetEventSceneKickOut GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    // When the queue holds wrappers, the oldest is reused; otherwise the constructor builds a new
    // one.
    if (objPool.Count > 0) {
      RONetEventSceneKickOut ret = objPool.Dequeue();
      ret.swigCPtr = new HandleRef(ret, swigCPtr.Handle);
      ret.SetBaseHandle(rogamelibsPINVOKE.RONetEventSceneKickOut_SWIGUpcast(swigCPtr.Handle));
      ret.swigCMemOwn = cMemoryOwn;
      return ret;
    }
    return new RONetEventSceneKickOut(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0) {
      objPool.Dequeue().Dispose();
    }
  }

  public RONetEventSceneKickOut(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventSceneKickOut_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  /// <summary>
  /// The new T shares this wrapper's native address. Activator throws if T has no (IntPtr, bool)
  /// constructor.
  /// </summary>
  public T ConvertTo<T>(bool cMemoryOwn) {
    IntPtr ptr = getCPtr(this).Handle;
    T ret = (T)Activator.CreateInstance(typeof(T), new object[] { ptr, cMemoryOwn });
    return ret;
  }

  internal static HandleRef getCPtr(RONetEventSceneKickOut obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventSceneKickOut() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes explicit and finalizer calls, and the zero check makes repeated calls skip
  /// the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventSceneKickOut(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The id is handed to the native constructor, and the true flag makes this wrapper responsible
  /// for deleting the object.
  /// </summary>
  public RONetEventSceneKickOut(uint _unique_id) : this(rogamelibsPINVOKE.new_RONetEventSceneKickOut(_unique_id), true) {
  }

  public uint unique_id {
    set {
      rogamelibsPINVOKE.RONetEventSceneKickOut_unique_id_set(swigCPtr, value);
    } 
    get {
      uint ret = rogamelibsPINVOKE.RONetEventSceneKickOut_unique_id_get(swigCPtr);
      return ret;
    } 
  }

  private static readonly Queue<RONetEventSceneKickOut> objPool = new Queue<RONetEventSceneKickOut>();
}

}
